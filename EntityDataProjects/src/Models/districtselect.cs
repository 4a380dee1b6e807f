/*
 * A district row: zone_id, Dis_id, and the two text fields Detail and district_nepali.
 */
namespace EntityDataProjects.Models
{
    public partial class districtselect
    {
        public int zone_id { get; set; }
        public int Dis_id { get; set; }
        public string Detail { get; set; }
        public string district_nepali { get; set; }
    }
}
