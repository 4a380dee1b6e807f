using System;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class GeneralLedgerfrm : Form
    {
        private int ac_code;

        public GeneralLedgerfrm()
        {
            InitializeComponent();
        }

        private void GeneralLedgerfrm_Load(object sender, EventArgs e)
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
        private void btnaccount_Click(object sender, EventArgs e)
        {
            AcCodeSeekfrm acc = new AcCodeSeekfrm();
            acc.ShowDialog();
            if (AcCodeSeekfrm.ac_code1 != 0)
            {
                ac_code = AcCodeSeekfrm.ac_code1;
                txtparticular.Text = AcCodeSeekfrm.particular;
            }
        }
        /// <summary>
        /// Fills the ledger rows of this user, then the report reads them back by the user id it
        /// is given in INV_NO.
        /// </summary>
        private void btnshow_Click(object sender, EventArgs e)
        {
            if (ac_code == 0)
            {
                MessageBox.Show("Select Account");
                return;
            }
            AccountFunction.sp_GeneralLedgerReportSelect(ac_code.ToString(), DatabaseConnection.gInitDt.ToString("yyyy/MM/dd"), DatabaseConnection.gFinalDt.ToString("yyyy/MM/dd"), DatabaseConnection.gUserid.ToString(), DatabaseConnection.gfirmCode.ToString());
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress,
                "GENERALLEDGER", txtparticular.Text,
                DatabaseConnection.gInitDt.ToString("yyyy/MM/dd"),
                DatabaseConnection.gFinalDt.ToString("yyyy/MM/dd"),
                MyFunction.ad2bs(DatabaseConnection.gInitDt),
                MyFunction.ad2bs(DatabaseConnection.gFinalDt),
                DatabaseConnection.gfirmCode.ToString(),
                DatabaseConnection.gUserid.ToString(), "CRYSTAL", "Date From", "Preview");
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
