/*
 * Gives the Crystal Reports base class the short and namespace-qualified names of the embedded
 * voucher_rpt.rpt layout.
 */
namespace Account.AccountReports
{
    /// <summary>
    /// Typed wrapper for the voucher_rpt.rpt layout.
    /// </summary>
    public class voucher_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "voucher_rpt.rpt"; }
            // Writes are silently dropped.
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.AccountReports.voucher_rpt.rpt"; }
            set { }
        }
    }
}
