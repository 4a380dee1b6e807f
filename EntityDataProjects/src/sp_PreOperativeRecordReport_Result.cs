/*
 * One pre-operative record row as auto-properties. Most clinical readings are free text, and the
 * yes/no fields are plain bool, so false and never-set cannot be told apart.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_PreOperativeRecordReport_Result
    {
        /// <summary>
        /// sn is a string here, unlike the int sn in the other result classes, so it compares as
        /// text: "10" orders before "9".
        /// </summary>
        public string sn { get; set; }
        public System.DateTime ddate { get; set; }
        public int firm { get; set; }
        public string fy { get; set; }
        public string pf { get; set; }
        public int ipdno { get; set; }
        public int hospid { get; set; }
        public string surgery { get; set; }
        public string admited_for { get; set; }
        public string eye_to_operated { get; set; }
        public bool one_eyed { get; set; }
        /// <summary>
        /// The _R and _L suffixed members are separate strings; nothing links them or checks one
        /// against the other.
        /// </summary>
        public string lens_status_R { get; set; }
        public string lens_status_L { get; set; }
        public string vision_unaided_R { get; set; }
        public string vision_unaided_L { get; set; }
        public string ph_R { get; set; }
        public string ph_L { get; set; }
        public string associate_conditions_r { get; set; }
        public string associate_conditions1_r { get; set; }
        public string associate_conditions_l { get; set; }
        public string associate_conditions1_l { get; set; }
        public string tension { get; set; }
        public string duct { get; set; }
        public string pupil_r { get; set; }
        public string pupil_l { get; set; }
        public string k_reading { get; set; }
        public string axial_length { get; set; }
        public string iol_power_ac { get; set; }
        public string pi_convex { get; set; }
        public string bi_convex { get; set; }
        public string special_insturction { get; set; }
        public bool diabetic { get; set; }
        public bool cardia { get; set; }
        public bool asthamatic { get; set; }
        public bool hypertension { get; set; }
        public string bp { get; set; }
        public string u_sugar { get; set; }
        public string bi_sugar { get; set; }
        public string allergies { get; set; }
        public int userid { get; set; }
        public string billtime { get; set; }
        /// <summary>
        /// k1, k2 and axis are strings, so any numeric use needs parsing, and that parsing may
        /// fail.
        /// </summary>
        public string k1 { get; set; }
        public string k2 { get; set; }
        /// <summary>
        /// normal and abnormal are independent bools; nothing here stops both being true or both
        /// false.
        /// </summary>
        public bool normal { get; set; }
        public bool abnormal { get; set; }
        public string axis { get; set; }
        public string bs_date { get; set; }
        public string pname { get; set; }
        public string address { get; set; }
        public string sex { get; set; }
        /// <summary>
        /// age is the only Nullable&lt;T&gt; member; the other numbers read 0 when unset.
        /// </summary>
        public Nullable<int> age { get; set; }
    }
}
