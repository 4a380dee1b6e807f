/*
 * One voucher entry line with ac_code, sbled_code, naration, and the nullable rate, debit, credit
 * and fc_ amounts.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_temp_voucherEntrySelectById_Result
    {
        public int sn { get; set; }
        public Nullable<int> ac_code { get; set; }
        public string naration { get; set; }
        public Nullable<decimal> rate { get; set; }
        public Nullable<decimal> debit { get; set; }
        public Nullable<decimal> credit { get; set; }
        public Nullable<decimal> fc_debit { get; set; }
        public Nullable<decimal> fc_credit { get; set; }
        public Nullable<int> userid { get; set; }
        public Nullable<int> sbled_code { get; set; }
        /// <summary>
        /// PARTICULAR is upper case here, whereas sp_temp_voucherEntrySelect_Result has particular;
        /// names are case-sensitive.
        /// </summary>
        public string PARTICULAR { get; set; }
    }
}
