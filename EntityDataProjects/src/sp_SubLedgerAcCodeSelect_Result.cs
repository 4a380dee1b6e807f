/*
 * A sub-ledger code with its particular text and a three-state status.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_SubLedgerAcCodeSelect_Result
    {
        public int sbled_code { get; set; }
        public string particular { get; set; }
        public Nullable<bool> status { get; set; }
    }
}
