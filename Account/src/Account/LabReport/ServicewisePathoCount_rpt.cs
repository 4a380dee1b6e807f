/*
 * Binds a Crystal ReportClass to the embedded ServicewisePathoCount_rpt.rpt layout by returning
 * fixed short and namespace-qualified resource names; assigning either name has no effect.
 */
namespace Account.LabReport
{
    /// <summary>
    /// Typed wrapper for the ServicewisePathoCount_rpt.rpt layout.
    /// </summary>
    public class ServicewisePathoCount_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "ServicewisePathoCount_rpt.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.LabReport.ServicewisePathoCount_rpt.rpt"; }
            set { }
        }
    }
}
