using System;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class TrialBalanceDrCrReportfrm : Form
    {
        public TrialBalanceDrCrReportfrm()
        {
            InitializeComponent();
        }

        private void TrialBalanceDrCrReportfrm_Load(object sender, EventArgs e)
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
        /// <summary>
        /// The level goes to the procedure as reporttype 1 to 3 and to the report as CAPTION,
        /// which hides the sections below that level.
        /// </summary>
        private void btnshow_Click(object sender, EventArgs e)
        {
            string reporttype = "1", caption = "Account";
            if (rbsubgroup.Checked)
            {
                reporttype = "2"; caption = "Sub-Group";
            }
            if (rbgroup.Checked)
            {
                reporttype = "3"; caption = "Group";
            }
            AccountFunction.sp_TrialBalanceDrCrReport(DatabaseConnection.gUserid.ToString(), DatabaseConnection.gInitDt.ToString("yyyy/MM/dd"), DatabaseConnection.gFinalDt.ToString("yyyy/MM/dd"), DatabaseConnection.gfirmCode.ToString(), reporttype);
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress,
                "TRIALDRCR", caption,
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
