/*
 * Edits opening balances per account for the current firm (DatabaseConnection.gfirmCode): a grid
 * lists saved entries filtered by the search box, Edit loads the selected row into the controls,
 * and Save writes one signed balance inside a transaction. Debit and credit are shown separately
 * but stored as a single value, debit minus credit, and split back apart on edit. The mode and sn
 * fields carry state from Edit to Save, and clearText resets them to "Insert" and "0".
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class opbalfrm : Form
    {
        public opbalfrm()
        {
            InitializeComponent();
        }
        private string mode;
        /// <summary>
        /// Identifies the entry being edited, read from the grid row's sn column; it stays "0"
        /// while inserting.
        /// </summary>
        private string sn;
        private void clearText()
        {
            mode = "Insert";
            sn = "0";
            // Enabled again because Edit locks the account choice; the combo keeps whatever
            // account it last showed.
            cboac_code.Enabled = true;
            txtdebit.Text = "0.00";
            txtcredit.Text = "0.00";
            txtrate.Text = "1";
        }
        private void refreshqry()
        {
            dataGridView1.DataSource = AccountFunction.sp_opbalSelect(DatabaseConnection.gfirmCode.ToString(), txtsearch.Text);
        }
        private void opbalfrm_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            cboac_code.DisplayMember = "particular";
            cboac_code.ValueMember = "ac_code";
            // If binding raises SelectedIndexChanged, mode is still null at this point, so the
            // handler skips the rate lookup and clearText then sets the rate to 1.
            cboac_code.DataSource = AccountFunction.accodeSelect("");
            refreshqry();
            clearText();
        }
        private void cboac_code_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only new entries pick up the account's rate automatically; when the lookup returns
            // no rows the rate text already shown is kept.
            if (mode != "Insert" || cboac_code.SelectedValue == null) return;
            DataTable dt = AccountFunction.rateselect(cboac_code.SelectedValue.ToString(), DatabaseConnection.gfirmCode.ToString());
            if (dt.Rows.Count > 0) txtrate.Text = dt.Rows[0]["rate"].ToString();
        }
        private void txtsearch_KeyUp(object sender, KeyEventArgs e)
        {
            refreshqry();
        }
        private void btnedit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            DataRowView row = (DataRowView)dataGridView1.CurrentRow.DataBoundItem;
            // Mode has to change before SelectedValue is set below, otherwise the selection change
            // would run the Insert-only rate lookup.
            mode = "Edit";
            sn = row["sn"].ToString();
            cboac_code.SelectedValue = row["ac_code"];
            cboac_code.Enabled = false;
            // Splits the signed balance: 300 shows as debit 300.00 and credit 0.00, while -150
            // shows as debit 0.00 and credit 150.00.
            decimal balance = Convert.ToDecimal(row["balance"]);
            txtdebit.Text = (balance > 0 ? balance : 0).ToString("#0.00");
            txtcredit.Text = (balance < 0 ? -balance : 0).ToString("#0.00");
            txtrate.Text = row["rate"].ToString();
            txtdebit.Focus();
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
            if (cboac_code.SelectedValue == null) return;
            decimal debit, credit;
            // Text that does not parse leaves the value at 0, so a debit of 500 with credit text
            // "abc" is saved as 500.
            decimal.TryParse(txtdebit.Text, out debit);
            decimal.TryParse(txtcredit.Text, out credit);
            DialogResult result = MessageBox.Show("All Information Correct", "Opening Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes) return;
            DatabaseConnection.DataBase.Open();
            System.Data.SqlClient.SqlTransaction trans = DatabaseConnection.DataBase.BeginTransaction();
            try
            {
                // A debit of 500 and a credit of 200 are sent as one balance of 300.
                AccountFunction.sp_opbalInsertUpdate(mode, sn, cboac_code.SelectedValue.ToString(), DatabaseConnection.gfirmCode.ToString(), (debit - credit).ToString(), "0", txtrate.Text, trans);
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show(ex.Message);
                // Returning skips the refresh and clearText, so the entry stays on screen; the
                // finally block still closes the connection.
                return;
            }
            finally
            {
                DatabaseConnection.DataBase.Close();
            }
            refreshqry();
            clearText();
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
