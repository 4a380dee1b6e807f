/*
 * Names the embedded LabBarcode_rpt.rpt layout for the Crystal ReportClass base through fixed
 * resource names whose setters ignore any value.
 */
namespace Account.LabReport
{
    /// <summary>
    /// Typed wrapper for the LabBarcode_rpt.rpt layout.
    /// </summary>
    public class LabBarcode_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "LabBarcode_rpt.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.LabReport.LabBarcode_rpt.rpt"; }
            set { }
        }
    }
}
