/*
 * One test request row holding the limits, result text and flags; the age and day limits are
 * nullable doubles, while the value limits are strings.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_TestReqSelectById_Result
    {
        /// <summary>
        /// minyear, minmonth, maxyear and maxmonth, like MINDAY and MAXDAY, are nullable doubles;
        /// nothing here checks that each min is below its max.
        /// </summary>
        public Nullable<double> minyear { get; set; }
        public Nullable<double> minmonth { get; set; }
        public Nullable<double> maxyear { get; set; }
        public Nullable<double> maxmonth { get; set; }
        public int SN { get; set; }
        public Nullable<int> ID { get; set; }
        public Nullable<System.DateTime> DDATE { get; set; }
        public string INV_NO { get; set; }
        public Nullable<int> HOSPID { get; set; }
        public Nullable<int> SERVID { get; set; }
        public string PARTICULAR { get; set; }
        public string SEX { get; set; }
        /// <summary>
        /// MINVALUE and MAXVALUE are text, so comparing a RESULT against them needs parsing;
        /// compared as text, "10" orders before "9".
        /// </summary>
        public string MINVALUE { get; set; }
        public string MAXVALUE { get; set; }
        public string UNIT { get; set; }
        public Nullable<int> DATATYPE { get; set; }
        public Nullable<double> MINDAY { get; set; }
        public Nullable<double> MAXDAY { get; set; }
        public string RESULT { get; set; }
        /// <summary>
        /// AGE, DONE and ABNORMAL are three-state, so null is neither true nor false.
        /// </summary>
        public Nullable<bool> AGE { get; set; }
        public Nullable<bool> DONE { get; set; }
        public Nullable<bool> ABNORMAL { get; set; }
        public Nullable<int> hospid1 { get; set; }
        public Nullable<int> serial { get; set; }
        public string remarks { get; set; }
        public string flag { get; set; }
        public string specialrange { get; set; }
        public Nullable<bool> bacterial_growth { get; set; }
        public string isolated_bacteria { get; set; }
        public string growth_pattern { get; set; }
        public string PNAME { get; set; }
        public string SERVNAME { get; set; }
    }
}
