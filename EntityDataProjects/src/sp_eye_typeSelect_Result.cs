/*
 * Row holder pairing an int sn with an eye_type string.
 */
namespace EntityDataProjects
{
    public class sp_eye_typeSelect_Result
    {
        public int sn { get; set; }
        public string eye_type { get; set; }
    }
}
