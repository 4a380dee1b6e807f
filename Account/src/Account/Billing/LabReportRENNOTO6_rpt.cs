/*
 * Names the embedded LabReportRENNOTO6_rpt.rpt layout, short and in full, for the ReportClass base
 * to load.
 */
namespace Account.Billing
{
    /// <summary>
    /// Typed wrapper for the LabReportRENNOTO6_rpt.rpt layout.
    /// </summary>
    public class LabReportRENNOTO6_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "LabReportRENNOTO6_rpt.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.Billing.LabReportRENNOTO6_rpt.rpt"; }
            // Any value assigned to this property is discarded.
            set { }
        }
    }
}
