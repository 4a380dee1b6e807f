/*
 * Ledger row holder in which every property is either a string or nullable, so any column can come
 * back NULL without losing the row.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_GeneralLedgerReportSelect_Result
    {
        public Nullable<int> sn { get; set; }
        public Nullable<int> ac_code { get; set; }
        public Nullable<System.DateTime> ddate { get; set; }
        public string bs_date { get; set; }
        public string vr_no { get; set; }
        public string inv_no { get; set; }
        public string naration { get; set; }
        /// <summary>
        /// debit, credit, balance and their fc_ counterparts are decimals, so sums stay exact.
        /// Nulls need handling before arithmetic, because 5m + null on decimal? gives null rather
        /// than 5.
        /// </summary>
        public Nullable<decimal> debit { get; set; }
        public Nullable<decimal> credit { get; set; }
        public Nullable<bool> mark { get; set; }
        public Nullable<decimal> balance { get; set; }
        public Nullable<decimal> fc_debit { get; set; }
        public Nullable<decimal> fc_Credit { get; set; }
        public Nullable<decimal> fc_balance { get; set; }
        public Nullable<int> userid { get; set; }
        public Nullable<int> sbled_code { get; set; }
    }
}
