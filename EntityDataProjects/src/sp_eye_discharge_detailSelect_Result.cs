/*
 * Medication row holder: medication_days is an int, medi_from and medi_to are strings, and there
 * are seven medi_ bool flags.
 */
namespace EntityDataProjects
{
    public class sp_eye_discharge_detailSelect_Result
    {
        public string inv_no { get; set; }
        public int sn { get; set; }
        public string medication { get; set; }
        public int medication_days { get; set; }
        public string medi_from { get; set; }
        public string medi_to { get; set; }
        /// <summary>
        /// The medi_ flags run from 1 to 6 and then jump to 10, with no medi_7 to medi_9. Code that
        /// builds these names from a counter must skip the gap.
        /// </summary>
        public bool medi_1 { get; set; }
        public bool medi_2 { get; set; }
        public bool medi_3 { get; set; }
        public bool medi_4 { get; set; }
        public bool medi_5 { get; set; }
        public bool medi_6 { get; set; }
        public bool medi_10 { get; set; }
    }
}
