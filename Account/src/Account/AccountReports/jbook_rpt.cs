/*
 * Supplies the ReportClass base with the resource names of the embedded jbook_rpt.rpt layout.
 */
namespace Account.AccountReports
{
    /// <summary>
    /// Typed wrapper for the jbook_rpt.rpt layout.
    /// </summary>
    public class jbook_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "jbook_rpt.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            // Must match the embedded resource's full name, namespace folders included, or the
            // layout cannot be found.
            get { return "Account.AccountReports.jbook_rpt.rpt"; }
            set { }
        }
    }
}
