/*
 * One medication line with a nullable day count, medi_from and medi_to as text, and seven
 * three-state flags.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_temp_eye_discharge_detailSelect_Result
    {
        public int sn { get; set; }
        public Nullable<int> userid { get; set; }
        public string medication { get; set; }
        public Nullable<int> medication_days { get; set; }
        public string medi_from { get; set; }
        public string medi_to { get; set; }
        public Nullable<bool> medi_1 { get; set; }
        public Nullable<bool> medi_2 { get; set; }
        public Nullable<bool> medi_3 { get; set; }
        public Nullable<bool> medi_4 { get; set; }
        public Nullable<bool> medi_5 { get; set; }
        public Nullable<bool> medi_6 { get; set; }
        /// <summary>
        /// The flags run from medi_1 to medi_6 and then jump to medi_10; there are no medi_7 to
        /// medi_9.
        /// </summary>
        public Nullable<bool> medi_10 { get; set; }
    }
}
