using System;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class Jbookfrm : Form
    {
        public Jbookfrm()
        {
            InitializeComponent();
        }

        private void Jbookfrm_Load(object sender, EventArgs e)
        {
            cbovr_type.DisplayMember = "vrseries";
            cbovr_type.ValueMember = "vrseries";
            cbovr_type.DataSource = AccountFunction.sp_vrSeriesSelect();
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
        string vrtype()
        {
            return chkall.Checked ? "" : cbovr_type.Text;
        }
        private void btnlist_Click(object sender, EventArgs e)
        {
            dataGridView1.DataSource = AccountFunction.sp_JbookSelect(DatabaseConnection.gInitDt.ToString("yyyy/MM/dd"), DatabaseConnection.gFinalDt.ToString("yyyy/MM/dd"), DatabaseConnection.gfirmCode.ToString(), vrtype());
        }
        private void btnshow_Click(object sender, EventArgs e)
        {
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress,
                chkall.Checked ? "JBOOKALL" : "JBOOK", "Journal Book",
                DatabaseConnection.gInitDt.ToString("yyyy/MM/dd"),
                DatabaseConnection.gFinalDt.ToString("yyyy/MM/dd"),
                MyFunction.ad2bs(DatabaseConnection.gInitDt),
                MyFunction.ad2bs(DatabaseConnection.gFinalDt),
                DatabaseConnection.gfirmCode.ToString(),
                vrtype(), "CRYSTAL", "Date From", "Preview");
        }
        /// <summary>
        /// The voucher number of the chosen grid row; empty when nothing is listed.
        /// </summary>
        string selected()
        {
            if (dataGridView1.CurrentRow == null) return "";
            return dataGridView1.CurrentRow.Cells["vr_no"].Value.ToString();
        }
        private void btnedit_Click(object sender, EventArgs e)
        {
            string vr = selected();
            if (vr == "") return;
            VoucherEntrySetup.mode = "Edit";
            VoucherEntrySetup.vr_no = vr;
            VoucherEntrySetup ve = new VoucherEntrySetup();
            ve.ShowDialog();
            btnlist_Click(sender, e);
        }
        private void btnreprint_Click(object sender, EventArgs e)
        {
            string vr = selected();
            if (vr == "") return;
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress,
                "VOUCHER", "",
                DatabaseConnection.gInitDt.ToShortDateString(),
                DatabaseConnection.gFinalDt.ToShortDateString(),
                "Date: " + DatabaseConnection.gDate.ToShortDateString(),
                MyFunction.ad2bs(DatabaseConnection.gDate),
                DatabaseConnection.gfirmCode.ToString(),
                vr, "CRYSTAL", "", "Preview");
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
