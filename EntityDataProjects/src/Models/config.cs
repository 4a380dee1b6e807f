/*
 * One item/value pair of strings with an int sn; each value is untyped text.
 */
namespace EntityDataProjects.Models
{
    public partial class config
    {
        public int sn { get; set; }
        public string item { get; set; }
        public string value { get; set; }
    }
}
