/*
 * One trial balance line, grouped by ac_type and by group and sub-group codes and names, with
 * nullable Opening, debit, credit and Balance amounts and their fc_ counterparts.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_TrialBalanceDrCrSelect_Result
    {
        public string ac_type { get; set; }
        public Nullable<int> grsn { get; set; }
        public Nullable<int> gr_code { get; set; }
        public string grname { get; set; }
        public Nullable<int> sbsn { get; set; }
        public Nullable<int> sb_code { get; set; }
        public string sbname { get; set; }
        public Nullable<int> serial { get; set; }
        public Nullable<int> ac_code { get; set; }
        public string particular { get; set; }
        /// <summary>
        /// Adding these nullable decimals gives null if any term is null, e.g. 10m + null is null,
        /// whereas LINQ Sum over nullable decimals skips the nulls.
        /// </summary>
        public Nullable<decimal> Opening { get; set; }
        public Nullable<decimal> debit { get; set; }
        public Nullable<decimal> credit { get; set; }
        public Nullable<decimal> Balance { get; set; }
        public Nullable<decimal> fc_Opening { get; set; }
        public Nullable<decimal> fc_debit { get; set; }
        public Nullable<decimal> fc_credit { get; set; }
        public Nullable<decimal> Fc_Balance { get; set; }
        public Nullable<int> userid { get; set; }
    }
}
