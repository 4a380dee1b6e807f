/*
 * Binds this ReportClass to the embedded layout GeneralLedgerReport_rpt.rpt; the Crystal Reports
 * engine loads the report definition through these two resource names.
 */
namespace Account.AccountReports
{
    /// <summary>
    /// Typed wrapper for the GeneralLedgerReport_rpt.rpt layout.
    /// </summary>
    public class GeneralLedgerReport_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "GeneralLedgerReport_rpt.rpt"; }
            // Assignments are ignored, so the name stays fixed.
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.AccountReports.GeneralLedgerReport_rpt.rpt"; }
            set { }
        }
    }
}
