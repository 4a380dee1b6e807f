/*
 * A referer row: an int refid plus referer, detal and regno text.
 */
namespace EntityDataProjects
{
    public partial class sp_RefererSelect_Result
    {
        public int refid { get; set; }
        public string referer { get; set; }
        public string detal { get; set; }
        public string regno { get; set; }
    }
}
