/*
 * One ledger line: dates, invoice number, Naration text and the debit, Credit and Balance amounts.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class StudentLedgerReport
    {
        public Nullable<System.DateTime> ddate { get; set; }
        public string bs_date { get; set; }
        public string inv_no { get; set; }
        public string Naration { get; set; }
        public Nullable<decimal> debit { get; set; }
        public Nullable<decimal> Credit { get; set; }
        /// <summary>
        /// All three amounts are nullable, so a missing value reads null rather than 0.
        /// </summary>
        public Nullable<decimal> Balance { get; set; }
    }
}
