using System;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class TrialBalanceReportfrm : Form
    {
        public TrialBalanceReportfrm()
        {
            InitializeComponent();
        }

        private void TrialBalanceReportfrm_Load(object sender, EventArgs e)
        {
            period();
        }
        void period()
        {
            lblperiod.Text = MyFunction.ad2bs(DatabaseConnection.gInitDt) + " - " + MyFunction.ad2bs(DatabaseConnection.gFinalDt);
        }
        private void btnperiod_Click(object sender, EventArgs e)
        {
            DateRangefrm dr = new DateRangefrm();
            dr.ShowDialog();
            period();
        }
        private void btnshow_Click(object sender, EventArgs e)
        {
            AccountFunction.sp_TrialBalanceReport(chkopening.Checked ? "1" : "0", rbledger.Checked ? "1" : "0", DatabaseConnection.gfirmCode.ToString(), DatabaseConnection.gInitDt.ToString("yyyy/MM/dd"), DatabaseConnection.gFinalDt.ToString("yyyy/MM/dd"), DatabaseConnection.gUserid.ToString(), "0");
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress,
                "TRIALBALANCE", "Trial Balance",
                DatabaseConnection.gInitDt.ToString("yyyy/MM/dd"),
                DatabaseConnection.gFinalDt.ToString("yyyy/MM/dd"),
                MyFunction.ad2bs(DatabaseConnection.gInitDt),
                MyFunction.ad2bs(DatabaseConnection.gFinalDt),
                DatabaseConnection.gfirmCode.ToString(),
                "", "CRYSTAL", "Date From", "Preview");
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
