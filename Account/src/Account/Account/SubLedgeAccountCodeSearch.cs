using System;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class SubLedgeAccountCodeSearch : Form
    {
        public static int sbled_code1;
        public static string particular1;

        public SubLedgeAccountCodeSearch()
        {
            InitializeComponent();
        }
        private void SubLedgeAccountCodeSearch_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            refreshqry();
        }
        private void refreshqry()
        {
            dataGridView1.DataSource = EntityDataProjects.AccountFunction.SubLedgerAcCodeSelect(txtsearch.Text);
        }
        private void txtsearch_KeyUp(object sender, KeyEventArgs e)
        {
            refreshqry();
        }
        private void txtsearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                this.Close();
            if (e.KeyData == Keys.Down)
                dataGridView1.Focus();
        }
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                this.Close();
        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Close();
        }
        private void SubLedgeAccountCodeSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                sbled_code1 = 0;
                particular1 = "";
                return;
            }
            EntityDataProjects.sp_SubLedgerAcCodeSelect_Result sb = (EntityDataProjects.sp_SubLedgerAcCodeSelect_Result)dataGridView1.CurrentRow.DataBoundItem;
            sbled_code1 = sb.sbled_code;
            particular1 = sb.particular;
        }
    }
}
