/*
 * Holds vr_no and new_vr_no as strings, so any numbering in them is text.
 */
namespace EntityDataProjects
{
    public class sp_JmasterSelectMax_Result
    {
        public string vr_no { get; set; }
        public string new_vr_no { get; set; }
    }
}
