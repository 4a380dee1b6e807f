/*
 * Gives the report engine the short and the namespace-qualified name of the embedded layout. Both
 * setters discard assigned values, so the names stay fixed.
 */
namespace Account.EyeReport
{
    /// <summary>
    /// Typed wrapper for the EyeDischargeSummary.rpt layout.
    /// </summary>
    public class EyeDischargeSummary : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "EyeDischargeSummary.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.EyeReport.EyeDischargeSummary.rpt"; }
            set { }
        }
    }
}
