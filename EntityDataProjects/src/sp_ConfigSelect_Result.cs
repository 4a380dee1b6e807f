/*
 * Plain row holder: an int sn and four string columns, with no logic or validation.
 */
namespace EntityDataProjects
{
    public class sp_ConfigSelect_Result
    {
        public int sn { get; set; }
        public string item { get; set; }
        public string value { get; set; }
        public string Description { get; set; }
        public string edited { get; set; }
    }
}
