/*
 * Ties this typed report to the embedded statement_rpt.rpt layout through fixed resource names.
 */
namespace Account.AccountReports
{
    /// <summary>
    /// Typed wrapper for the statement_rpt.rpt layout.
    /// </summary>
    public class statement_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "statement_rpt.rpt"; }
            // Setting either name has no effect, so the report always refers to the same layout.
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.AccountReports.statement_rpt.rpt"; }
            set { }
        }
    }
}
