/*
 * Gives the report engine the short and the namespace-qualified name of the embedded layout. Both
 * setters discard any assigned value, so the names cannot be changed.
 */
namespace Account.EyeReport
{
    /// <summary>
    /// Typed wrapper for the EyePostOperativeRecordSlip.rpt layout.
    /// </summary>
    public class EyePostOperativeRecordSlip : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "EyePostOperativeRecordSlip.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.EyeReport.EyePostOperativeRecordSlip.rpt"; }
            set { }
        }
    }
}
