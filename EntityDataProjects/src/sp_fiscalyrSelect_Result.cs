/*
 * Fiscal year row holder in which startdate and account_close are strings, so no date or flag
 * parsing happens here.
 */
namespace EntityDataProjects
{
    public class sp_fiscalyrSelect_Result
    {
        public string prefix { get; set; }
        public string startdate { get; set; }
        public string fiscalyear { get; set; }
        public string account_close { get; set; }
        public string fiscalyear_nep { get; set; }
    }
}
