/*
 * Output row holder in which urina, suction, vomit and diarrhoea are all strings, so any
 * quantities in them reach callers unparsed.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_Ipd_OutPutSelect_Result
    {
        /// <summary>
        /// sn is the only non-nullable property and reads 0 when never set.
        /// </summary>
        public int sn { get; set; }
        public Nullable<int> ipdno { get; set; }
        public string bedno { get; set; }
        public Nullable<System.DateTime> ddate { get; set; }
        public string billtime { get; set; }
        public string urina { get; set; }
        public string suction { get; set; }
        public string vomit { get; set; }
        public string diarrhoea { get; set; }
        public Nullable<int> userid { get; set; }
        public string pname { get; set; }
        public string sex { get; set; }
        public Nullable<int> age { get; set; }
        public string ward { get; set; }
    }
}
