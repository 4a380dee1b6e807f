/*
 * One trial balance report line with group and sub-group codes, PARTICULAR text, and nullable
 * Debit, credit, FC_Debit and FC_Credit amounts.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_TrialBalanceReportSelect_Result
    {
        /// <summary>
        /// details is three-state, so null is neither true nor false.
        /// </summary>
        public Nullable<bool> details { get; set; }
        public string AC_TYPE { get; set; }
        public Nullable<int> sngr { get; set; }
        public Nullable<int> GR_CODE { get; set; }
        public string grname { get; set; }
        public Nullable<int> snsb { get; set; }
        public Nullable<int> SB_CODE { get; set; }
        public string sbname { get; set; }
        public Nullable<int> serial { get; set; }
        public Nullable<int> ac_code { get; set; }
        public string PARTICULAR { get; set; }
        /// <summary>
        /// Debit and credit differ in casing, so code must use each spelling exactly.
        /// </summary>
        public Nullable<decimal> Debit { get; set; }
        public Nullable<decimal> credit { get; set; }
        public Nullable<decimal> FC_Debit { get; set; }
        public Nullable<decimal> FC_Credit { get; set; }
        public Nullable<int> userid { get; set; }
    }
}
