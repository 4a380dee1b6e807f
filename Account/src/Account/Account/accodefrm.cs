/*
 * Sets up account records: a grid lists accounts matching the search text, and Edit or a
 * double-click copies the chosen account into the fields. Save then writes it back with one
 * insert-or-update call inside a transaction. Two fields carry state between these handlers. mode
 * tells the save call whether to insert or update, and ac supplies the values that have no control
 * on the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class accodefrm : Form
    {
        public accodefrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set to "Insert" by clearText and to "Edit" by btnedit_Click, then passed unchanged to
        /// sp_accodeInsertUpdate.
        /// </summary>
        private string mode;
        private AccountFunction.tblac_code ac;
        private void clearText()
        {
            mode = "Insert";
            ac = default(AccountFunction.tblac_code);
            // Proposes the next code for a new account; btnedit_Click replaces it with the
            // existing code.
            txtac_code.Text = AccountFunction.sp_MaxNum("ac_code", "ac_code").newcode;
            txtref_code.Text = "";
            txtparticular.Text = "";
            txtc_person.Text = "";
            txtaddress.Text = "";
            txttelephone.Text = "";
            txtmobileno.Text = "";
            txtcr_limit.Text = "0";
            txtcr_days.Text = "0";
            chkbank.Checked = false;
            chksubledger.Checked = false;
            chkinactive.Checked = false;
        }
        private void refreshqry()
        {
            dataGridView1.DataSource = AccountFunction.accodeSelect(txtsearch.Text);
        }
        private void accodefrm_Load(object sender, EventArgs e)
        {
            // Keeps the grid to the designer columns, which bind by DataPropertyName.
            dataGridView1.AutoGenerateColumns = false;
            cbosb_code.DisplayMember = "particular";
            cbosb_code.ValueMember = "sb_code";
            // DisplayMember and ValueMember are set before DataSource so the binding uses those
            // column names.
            cbosb_code.DataSource = AccountFunction.sp_SbCodeSelect("");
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
            // Cast assumes the grid is bound to the DataView-style rows that accodeSelect returns.
            DataRowView row = (DataRowView)dataGridView1.CurrentRow.DataBoundItem;
            ac = AccountFunction.sp_accodeselectById(row["ac_code"].ToString());
            txtac_code.Text = ac.ac_code;
            txtref_code.Text = ac.ref_code;
            txtparticular.Text = ac.particular;
            // SelectedValue is matched by equality against the sb_code values, so the value's type
            // must agree with them or nothing is selected.
            cbosb_code.SelectedValue = Convert.ToInt32(ac.sb_code);
            txtc_person.Text = ac.c_person;
            // Address and inactive come from the grid row, not from ac.
            txtaddress.Text = row["address"].ToString();
            txttelephone.Text = ac.telephone;
            txtmobileno.Text = ac.mobile;
            txtcr_limit.Text = ac.crlimit;
            txtcr_days.Text = ac.crdays;
            // Flags are stored as the text "True" or "False", which is what bool.ToString() writes
            // on save.
            chkbank.Checked = ac.bank == "True";
            chksubledger.Checked = ac.subledger == "True";
            chkinactive.Checked = row["inactive"].ToString() == "True";
            mode = "Edit";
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
            // Returns without a message when particular is blank or no sub group is chosen.
            if (txtparticular.Text.Trim().Length == 0 || cbosb_code.SelectedValue == null) return;
            DialogResult result = MessageBox.Show("All Information Correct", "Account Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes) return;
            // The connection must be open before BeginTransaction; finally closes it after both
            // commit and rollback.
            DatabaseConnection.DataBase.Open();
            System.Data.SqlClient.SqlTransaction trans = DatabaseConnection.DataBase.BeginTransaction();
            try
            {
                AccountFunction.sp_accodeInsertUpdate(mode, txtac_code.Text, txtref_code.Text, cbosb_code.SelectedValue.ToString(), DatabaseConnection.gfirmCode.ToString(), txtparticular.Text, txtc_person.Text, ac.regno, txtaddress.Text, txttelephone.Text, txtcr_limit.Text, ac.sect_code, ac.locked, ac.withheld, ac.fixedd, ac.boss, txtcr_days.Text, ac.tds_code, ac.serial, chkinactive.Checked.ToString(), ac.tds, ac.disc, ac.bank_code, chkbank.Checked.ToString(), ac.paymode, "", ac.supplier, ac.shortname, ac.crcard, ac.term, txtmobileno.Text, chksubledger.Checked.ToString(), trans);
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show(ex.Message);
                // Leaves the fields as typed so the user can correct them and save again.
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
