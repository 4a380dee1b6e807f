/*
 * Discharge summary row holder with paired _re and _le values, five DateTimes that each have a
 * matching bs_ string, and free-text clinical notes, with no logic.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_eye_discharge_summarySelect_Result
    {
        public string inv_no { get; set; }
        public string pname { get; set; }
        public string address { get; set; }
        public string sex { get; set; }
        /// <summary>
        /// ageday is a plain int, so 0 and an unset value look the same.
        /// </summary>
        public int ageday { get; set; }
        public string fy { get; set; }
        public int firm { get; set; }
        public int ipdno { get; set; }
        /// <summary>
        /// All five DateTimes are non-nullable, so a summary with no follow-up still carries some
        /// date. Each one reads DateTime.MinValue when it is never set.
        /// </summary>
        public System.DateTime ddate { get; set; }
        public System.DateTime admission_date { get; set; }
        public System.DateTime surgery_date { get; set; }
        public System.DateTime follow_up_date { get; set; }
        public System.DateTime discharge_date { get; set; }
        /// <summary>
        /// Each bs_ string is stored apart from its DateTime, and nothing keeps the two in step, so
        /// changing one leaves the other as it was.
        /// </summary>
        public string bs_date { get; set; }
        public string bs_admission_date { get; set; }
        public string bs_surgery_date { get; set; }
        public string bs_follow_up_date { get; set; }
        public string bs_discharge_date { get; set; }
        public int userid { get; set; }
        public string billtime { get; set; }
        public string reason_for_admission { get; set; }
        /// <summary>
        /// Each _re and _le pair is set independently, so filling one side does not fill the other.
        /// </summary>
        public string diagnosis_re { get; set; }
        public string diagnosis_le { get; set; }
        public string clinical_findings { get; set; }
        public string iop_re { get; set; }
        public string iop_le { get; set; }
        public string ucva_preop_re { get; set; }
        public string ucva_preop_le { get; set; }
        public string iol_power_re { get; set; }
        public string iol_power_le { get; set; }
        public string bp { get; set; }
        public string blood_sugar { get; set; }
        public string syrining { get; set; }
        public string serology { get; set; }
        public string medication_given { get; set; }
        public string operate_eye { get; set; }
        public string type_of_surgery { get; set; }
        public string operation_note { get; set; }
        public string surgeon { get; set; }
        public string other_note { get; set; }
        public string attender { get; set; }
    }
}
