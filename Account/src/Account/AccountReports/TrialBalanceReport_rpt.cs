/*
 * Names the embedded TrialBalanceReport_rpt.rpt layout for the ReportClass base to load.
 */
namespace Account.AccountReports
{
    /// <summary>
    /// Typed wrapper for the TrialBalanceReport_rpt.rpt layout.
    /// </summary>
    public class TrialBalanceReport_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "TrialBalanceReport_rpt.rpt"; }
            // The empty setter discards any assigned value, so both names act as constants.
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.AccountReports.TrialBalanceReport_rpt.rpt"; }
            set { }
        }
    }
}
