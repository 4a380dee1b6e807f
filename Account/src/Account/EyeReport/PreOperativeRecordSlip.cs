/*
 * Gives the report engine the short and the namespace-qualified name of the embedded layout. Both
 * setters discard assigned values, so the names cannot be changed.
 */
namespace Account.EyeReport
{
    /// <summary>
    /// Typed wrapper for the PreOperativeRecordSlip.rpt layout.
    /// </summary>
    public class PreOperativeRecordSlip : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "PreOperativeRecordSlip.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.EyeReport.PreOperativeRecordSlip.rpt"; }
            set { }
        }
    }
}
