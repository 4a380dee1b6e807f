/*
 * Property-only row type that mixes ids, surgery flags, free text and patient details. Its only
 * behaviour is the default value C# gives each property that is never set.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_EyeIOLSurgeryRecordReport_Result
    {
        /// <summary>
        /// sn is a string here rather than an int, so it cannot be compared or summed as a number
        /// without parsing it first.
        /// </summary>
        public string sn { get; set; }
        public string fy { get; set; }
        public int firm { get; set; }
        public int userid { get; set; }
        public string billtime { get; set; }
        /// <summary>
        /// ddate is a non-nullable DateTime, so it has no null state and reads DateTime.MinValue
        /// when it is never set.
        /// </summary>
        public System.DateTime ddate { get; set; }
        public string pf { get; set; }
        public int ipdno { get; set; }
        public int hospid { get; set; }
        public string surgery { get; set; }
        public string anesthesia_type { get; set; }
        public int asst_nurse { get; set; }
        public string case_no { get; set; }
        /// <summary>
        /// The five lens flags are independent bools that default to false. Nothing here keeps them
        /// consistent, so IOL and non_IOL can both be true.
        /// </summary>
        public bool IOL { get; set; }
        public bool non_IOL { get; set; }
        public bool in_the_bag { get; set; }
        public bool sulcus { get; set; }
        public bool ac { get; set; }
        public string section { get; set; }
        public string extraction { get; set; }
        public string capsulotomy { get; set; }
        public string iridectomy { get; set; }
        public string IOL_model { get; set; }
        public string manufacture { get; set; }
        public string power_type { get; set; }
        public string serial { get; set; }
        public string suture_type { get; set; }
        public string sucture_material { get; set; }
        public string no_of_sutures { get; set; }
        public string others { get; set; }
        public string remarks { get; set; }
        public string complication { get; set; }
        public string anesthesia { get; set; }
        public string surgeon { get; set; }
        public string theater { get; set; }
        /// <summary>
        /// bs_date is held as text next to the DateTime ddate, so no parsing or range check applies
        /// to it.
        /// </summary>
        public string bs_date { get; set; }
        public string pname { get; set; }
        public string address { get; set; }
        public string sex { get; set; }
        /// <summary>
        /// age is nullable here, unlike the plain int age in some of the other row types.
        /// </summary>
        public Nullable<int> age { get; set; }
    }
}
