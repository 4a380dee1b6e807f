/*
 * Row holder: an int sn plus bacterianame and result_type strings.
 */
namespace EntityDataProjects
{
    public class sp_bacteriaSelect_Result
    {
        public int sn { get; set; }
        public string bacterianame { get; set; }
        public string result_type { get; set; }
    }
}
