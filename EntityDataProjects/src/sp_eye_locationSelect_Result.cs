/*
 * Row holder pairing an int sn with a location string.
 */
namespace EntityDataProjects
{
    public class sp_eye_locationSelect_Result
    {
        public int sn { get; set; }
        public string location { get; set; }
    }
}
