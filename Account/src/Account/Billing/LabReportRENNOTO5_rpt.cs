/*
 * Points this ReportClass at the embedded LabReportRENNOTO5_rpt.rpt layout through two read-only
 * resource names.
 */
namespace Account.Billing
{
    /// <summary>
    /// Typed wrapper for the LabReportRENNOTO5_rpt.rpt layout.
    /// </summary>
    public class LabReportRENNOTO5_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "LabReportRENNOTO5_rpt.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            // Namespace-qualified form of ResourceName; keep both in step if the .rpt file is
            // renamed.
            get { return "Account.Billing.LabReportRENNOTO5_rpt.rpt"; }
            set { }
        }
    }
}
