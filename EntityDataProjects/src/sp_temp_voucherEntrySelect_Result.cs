/*
 * One voucher entry line with the same amounts as the ById result but no sbled_code, and with
 * particular in lower case.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_temp_voucherEntrySelect_Result
    {
        public int sn { get; set; }
        public Nullable<int> ac_code { get; set; }
        public string particular { get; set; }
        public string naration { get; set; }
        /// <summary>
        /// Nullable decimals: any null operand makes a sum null, so 5m + null is null.
        /// </summary>
        public Nullable<decimal> rate { get; set; }
        public Nullable<decimal> debit { get; set; }
        public Nullable<decimal> credit { get; set; }
        public Nullable<decimal> fc_debit { get; set; }
        public Nullable<decimal> fc_credit { get; set; }
        public Nullable<int> userid { get; set; }
    }
}
