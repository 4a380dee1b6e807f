/*
 * Binds this ReportClass to the embedded LabReportRENNOTO3_rpt.rpt layout by its short and full
 * resource names.
 */
namespace Account.Billing
{
    /// <summary>
    /// Typed wrapper for the LabReportRENNOTO3_rpt.rpt layout.
    /// </summary>
    public class LabReportRENNOTO3_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "LabReportRENNOTO3_rpt.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            // The full name sits under Account.Billing, the same namespace as this class.
            get { return "Account.Billing.LabReportRENNOTO3_rpt.rpt"; }
            set { }
        }
    }
}
