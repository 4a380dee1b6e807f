/*
 * Points the Crystal Reports base class at the embedded TrialBalanceDrCrReport_rpt.rpt layout
 * through two read-only resource names.
 */
namespace Account.AccountReports
{
    /// <summary>
    /// Typed wrapper for the TrialBalanceDrCrReport_rpt.rpt layout.
    /// </summary>
    public class TrialBalanceDrCrReport_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "TrialBalanceDrCrReport_rpt.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            // Namespace-qualified form of ResourceName; the two must change together if the .rpt
            // file is renamed or moved.
            get { return "Account.AccountReports.TrialBalanceDrCrReport_rpt.rpt"; }
            set { }
        }
    }
}
