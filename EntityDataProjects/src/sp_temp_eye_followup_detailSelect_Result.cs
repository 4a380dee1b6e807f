/*
 * One follow-up line with eye, icd_code and surgery text and a nullable surgery_date that reads
 * null when absent.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_temp_eye_followup_detailSelect_Result
    {
        public int id { get; set; }
        public string eye { get; set; }
        public string icd_code { get; set; }
        public string surgery { get; set; }
        public Nullable<System.DateTime> surgery_date { get; set; }
        public Nullable<int> userid { get; set; }
    }
}
