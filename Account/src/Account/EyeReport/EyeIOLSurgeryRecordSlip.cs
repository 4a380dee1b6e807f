/*
 * Gives the report engine the short and the namespace-qualified name of the embedded layout. Both
 * setters discard assigned values, so the names cannot be changed.
 */
namespace Account.EyeReport
{
    /// <summary>
    /// Typed wrapper for the EyeIOLSurgeryRecordSlip.rpt layout.
    /// </summary>
    public class EyeIOLSurgeryRecordSlip : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "EyeIOLSurgeryRecordSlip.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.EyeReport.EyeIOLSurgeryRecordSlip.rpt"; }
            set { }
        }
    }
}
