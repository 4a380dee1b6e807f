/*
 * Property-only row type holding two non-nullable dates, several condition flags, ICD text and
 * patient details, with no logic.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_Eye_Medical_RecordReport_Result
    {
        public string sn { get; set; }
        public string fy { get; set; }
        public int firm { get; set; }
        public string pf { get; set; }
        /// <summary>
        /// ddate and last_date have no null state, and both read DateTime.MinValue when they are
        /// never set.
        /// </summary>
        public System.DateTime ddate { get; set; }
        public System.DateTime last_date { get; set; }
        public int ipdno { get; set; }
        public int hospid { get; set; }
        public string base_unit { get; set; }
        public string last_unit_visit { get; set; }
        /// <summary>
        /// The five condition flags and none_ are separate bools. Nothing ties none_ to the others,
        /// so none_ and diabetic can both be true.
        /// </summary>
        public bool cardiac { get; set; }
        public bool one_eyed { get; set; }
        public bool hypertensive { get; set; }
        public bool asthamatic { get; set; }
        public bool diabetic { get; set; }
        public bool none_ { get; set; }
        public string allergic { get; set; }
        public string specific_others { get; set; }
        public string billtime { get; set; }
        public string ty { get; set; }
        public int location { get; set; }
        public int doc_id { get; set; }
        public string eye { get; set; }
        public string icd_code { get; set; }
        public string icd_description { get; set; }
        public int userid { get; set; }
        public string bs_date { get; set; }
        public string pname { get; set; }
        public string address { get; set; }
        public string sex { get; set; }
        /// <summary>
        /// age is a plain int, so a missing age cannot be told apart from 0.
        /// </summary>
        public int age { get; set; }
    }
}
