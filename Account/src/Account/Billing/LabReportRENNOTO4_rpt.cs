/*
 * Gives the Crystal Reports base class the fixed resource names of the embedded
 * LabReportRENNOTO4_rpt.rpt layout.
 */
namespace Account.Billing
{
    /// <summary>
    /// Typed wrapper for the LabReportRENNOTO4_rpt.rpt layout.
    /// </summary>
    public class LabReportRENNOTO4_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "LabReportRENNOTO4_rpt.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.Billing.LabReportRENNOTO4_rpt.rpt"; }
            // The empty setter ignores assignments, so the layout this class loads cannot be
            // changed at run time.
            set { }
        }
    }
}
