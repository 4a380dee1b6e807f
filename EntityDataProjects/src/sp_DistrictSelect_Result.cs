/*
 * Both ids are nullable ints, so a NULL zone_id or Dis_id stays null instead of becoming 0.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_DistrictSelect_Result
    {
        public Nullable<int> zone_id { get; set; }
        public Nullable<int> Dis_id { get; set; }
        public string Detail { get; set; }
        public string district_nepali { get; set; }
    }
}
