using System;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class SubLedgeAccountCode : Form
    {
        public SubLedgeAccountCode()
        {
            InitializeComponent();
        }
        private void clearText()
        {
            txtsbled_code.Text = AccountFunction.sp_MaxNum("subledger_accode", "sbled_code").newcode;
            txtparticular.Text = "";
            chkstatus.Checked = true;
        }
        private void refreshqry()
        {
            dataGridView1.DataSource = EntityDataProjects.AccountFunction.SubLedgerAcCodeSelect(txtsearch.Text);
        }
        private void SubLedgeAccountCode_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            refreshqry();
            clearText();
        }
        private void txtsearch_KeyUp(object sender, KeyEventArgs e)
        {
            refreshqry();
        }
        private void btnedit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            EntityDataProjects.sp_SubLedgerAcCodeSelect_Result sb = (EntityDataProjects.sp_SubLedgerAcCodeSelect_Result)dataGridView1.CurrentRow.DataBoundItem;
            txtsbled_code.Text = sb.sbled_code.ToString();
            txtparticular.Text = sb.particular;
            chkstatus.Checked = sb.status ?? false;
            txtparticular.Focus();
        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnedit_Click(sender, e);
        }
        private void btnnew_Click(object sender, EventArgs e)
        {
            clearText();
        }
        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtparticular.Text.Trim().Length == 0) return;
            DialogResult result = MessageBox.Show("All Information Correct", "Sub Ledger A/C Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes) return;
            EntityDataProjects.AccountFunction.subledgerAcCodeInsertUpdate(Convert.ToInt32(txtsbled_code.Text), txtparticular.Text, chkstatus.Checked);
            refreshqry();
            clearText();
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
