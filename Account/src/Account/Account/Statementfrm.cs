using System;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class Statementfrm : Form
    {
        public static string ac_code1;

        public Statementfrm()
        {
            InitializeComponent();
        }

        private void Statementfrm_Load(object sender, EventArgs e)
        {
            cbosb_code.DisplayMember = "particular";
            cbosb_code.ValueMember = "sb_code";
            cbosb_code.DataSource = AccountFunction.sp_SbCodeSelect("");
            cbogr_code.DisplayMember = "particular";
            cbogr_code.ValueMember = "gr_code";
            cbogr_code.DataSource = AccountFunction.sp_GrCodeSelect("");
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
                ac_code1 = AcCodeSeekfrm.ac_code1.ToString();
                txtparticular.Text = AcCodeSeekfrm.particular;
                rbaccount.Checked = true;
            }
        }
        /// <summary>
        /// The statement covers one account, one sub-group or one group; sb_code_gr_code tells the
        /// procedure which code it is given.
        /// </summary>
        private void btnshow_Click(object sender, EventArgs e)
        {
            string level = "ac_code", code = ac_code1, caption = "Account", name = txtparticular.Text;
            if (rbsubgroup.Checked)
            {
                level = "sb_code"; code = Convert.ToString(cbosb_code.SelectedValue); caption = "Sub-Group"; name = cbosb_code.Text;
            }
            if (rbgroup.Checked)
            {
                level = "gr_code"; code = Convert.ToString(cbogr_code.SelectedValue); caption = "Group"; name = cbogr_code.Text;
            }
            if (string.IsNullOrEmpty(code) || code == "0")
            {
                MessageBox.Show("Select " + caption);
                return;
            }
            dataGridView1.DataSource = AccountFunction.sp_SubLedgerReport(DatabaseConnection.gUserid.ToString(), DatabaseConnection.gInitDt.ToString("yyyy/MM/dd"), DatabaseConnection.gFinalDt.ToString("yyyy/MM/dd"), DatabaseConnection.gfirmCode.ToString(), level, code);
            AccountFunction.tblTempStatementSum sum = AccountFunction.sp_SubLedgerReportTempSum();
            lblopening.Text = "Opening: " + sum.opening;
            lbldebit.Text = "Debit: " + sum.debit;
            lblcredit.Text = "Credit: " + sum.credit;
            lblbalance.Text = "Balance: " + sum.balance;
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress,
                "STATEMENT", caption,
                DatabaseConnection.gInitDt.ToString("yyyy/MM/dd"),
                DatabaseConnection.gFinalDt.ToString("yyyy/MM/dd"),
                MyFunction.ad2bs(DatabaseConnection.gInitDt),
                MyFunction.ad2bs(DatabaseConnection.gFinalDt),
                DatabaseConnection.gfirmCode.ToString(),
                name, "CRYSTAL", "Date From", "Preview");
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
