namespace Account.HospitalReport
{
    /// <summary>
    /// Typed wrapper for the NurseDeailyRecordReport.rpt layout.
    /// </summary>
    public class NurseDeailyRecordReport : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public override string ResourceName
        {
            get { return "NurseDeailyRecordReport.rpt"; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "Account.HospitalReport.NurseDeailyRecordReport.rpt"; }
            set { }
        }
    }
}
