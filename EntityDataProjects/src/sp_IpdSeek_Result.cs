/*
 * Wide inpatient row holder that places billing, discharge, contact and patient fields side by
 * side, with no logic or cross-checks between them.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_IpdSeek_Result
    {
        /// <summary>
        /// ipdno and ageday are the only non-nullable properties. They have no null state and read
        /// 0 when never set.
        /// </summary>
        public int ipdno { get; set; }
        public Nullable<int> hospid { get; set; }
        public Nullable<System.DateTime> ddate { get; set; }
        public Nullable<int> firm { get; set; }
        public Nullable<int> userid { get; set; }
        /// <summary>
        /// amount is a nullable double while ipd_crlimit is a nullable decimal. Comparing them
        /// needs an explicit conversion, because C# has no implicit conversion between double and
        /// decimal.
        /// </summary>
        public Nullable<double> amount { get; set; }
        public Nullable<bool> posted { get; set; }
        public Nullable<int> ac_code { get; set; }
        public string p_type { get; set; }
        public Nullable<bool> member { get; set; }
        /// <summary>
        /// discharge and discharge_date are separate, and nothing here requires a date only when
        /// discharge is true.
        /// </summary>
        public Nullable<bool> discharge { get; set; }
        public string bedno { get; set; }
        public Nullable<System.DateTime> discharge_date { get; set; }
        public string contact { get; set; }
        public string relation { get; set; }
        public string billtime { get; set; }
        public string em_code { get; set; }
        public int ageday { get; set; }
        public Nullable<int> refid { get; set; }
        public string contacton { get; set; }
        public string contactno { get; set; }
        public Nullable<int> consid { get; set; }
        public Nullable<bool> Foreigner { get; set; }
        public Nullable<int> discount_id { get; set; }
        public Nullable<decimal> ipd_crlimit { get; set; }
        public Nullable<bool> ipd_locked { get; set; }
        public string reg_no { get; set; }
        public Nullable<int> dpid { get; set; }
        public Nullable<int> freehealth_id { get; set; }
        public string pf { get; set; }
        public string types { get; set; }
        public string surgery_name { get; set; }
        public string patient_category { get; set; }
        public string anesthesia { get; set; }
        public string eye { get; set; }
        /// <summary>
        /// PNAME is upper case here, unlike pname in the other row types. C# property names are
        /// case-sensitive, so code shared across these types must use each spelling.
        /// </summary>
        public string PNAME { get; set; }
        public string sex { get; set; }
        public string address { get; set; }
        public string telephone { get; set; }
    }
}
