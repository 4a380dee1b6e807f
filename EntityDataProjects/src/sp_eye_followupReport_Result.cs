/*
 * Follow-up row holder in which refraction and vision readings come as _r and _l string pairs
 * beside three non-nullable dates.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_eye_followupReport_Result
    {
        public string sn { get; set; }
        public int firm { get; set; }
        public string fy { get; set; }
        public System.DateTime ddate { get; set; }
        public string pf { get; set; }
        public System.DateTime last_visit_date { get; set; }
        public int ipdno { get; set; }
        public int hospid { get; set; }
        public string surgery { get; set; }
        public System.DateTime operation_date { get; set; }
        /// <summary>
        /// wearing_glass defaults to false when unset, which reads the same as an explicit false.
        /// </summary>
        public bool wearing_glass { get; set; }
        public string presenting_vision_r { get; set; }
        public string presenting_vision_l { get; set; }
        /// <summary>
        /// sph, cyl and axis are strings, so a reading such as -1.25 stays text until parsed.
        /// Culture-sensitive parsing treats it differently where the decimal separator is a comma.
        /// </summary>
        public string sph_r { get; set; }
        public string sph_l { get; set; }
        public string cyl_r { get; set; }
        public string cyl_l { get; set; }
        public string axis_r { get; set; }
        public string axis_l { get; set; }
        public string best_corrected_va_r { get; set; }
        public string best_corrected_va_l { get; set; }
        public string vision_with_ph_r { get; set; }
        public string vision_with_ph_l { get; set; }
        public string astigmatism { get; set; }
        public string remarks { get; set; }
        public int userid { get; set; }
        public string billtime { get; set; }
        public string bs_date { get; set; }
        public string pname { get; set; }
        public string address { get; set; }
        public string sex { get; set; }
        /// <summary>
        /// age is nullable here.
        /// </summary>
        public Nullable<int> age { get; set; }
    }
}
