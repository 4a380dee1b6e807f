/*
 * Holds a zone row: integer Zone_id, Zone text and a double Zone_s.
 */
namespace EntityDataProjects.Models
{
    public class zoneselect
    {
        public int Zone_id { get; set; }
        public string Zone { get; set; }
        public double Zone_s { get; set; }
    }
}
