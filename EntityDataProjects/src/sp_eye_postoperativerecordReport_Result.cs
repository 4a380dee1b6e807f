/*
 * Postoperative row holder with non-nullable record and operation dates, free-text findings and
 * patient fields.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_eye_postoperativerecordReport_Result
    {
        /// <summary>
        /// sn is a string in this type.
        /// </summary>
        public string sn { get; set; }
        public int firm { get; set; }
        public string fy { get; set; }
        public System.DateTime ddate { get; set; }
        public System.DateTime operation_date { get; set; }
        public int ipdno { get; set; }
        public string eye { get; set; }
        public string surgery { get; set; }
        public string unalded { get; set; }
        public string ph { get; set; }
        public string cause_va { get; set; }
        public string ant_segment { get; set; }
        public string post_segment { get; set; }
        public int userid { get; set; }
        public string billtime { get; set; }
        public string bs_date { get; set; }
        public string pname { get; set; }
        public string address { get; set; }
        public string sex { get; set; }
        /// <summary>
        /// age is a plain int here, while several other row types use a nullable age, so copying
        /// between them needs a null check.
        /// </summary>
        public int age { get; set; }
    }
}
