/*
 * Maintains sub group records, each tied to a group picked from a combo filled with the group
 * list. A searchable grid lists sub groups; Edit or a double-click reloads one by its code into
 * the controls, and Save sends every field with the current mode inside a transaction. clearText
 * sets Insert mode with a code from sp_MaxNum, btnedit_Click switches to Edit, and a successful
 * save queries the grid again and resets the form.
 */
using System;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class sbcodefrm : Form
    {
        public sbcodefrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds "Insert" or "Edit"; btnsave_Click passes it along with the code so one call serves
        /// both cases.
        /// </summary>
        private string mode;
        private void clearText()
        {
            mode = "Insert";
            // The code box is read-only, so Save always sends either this code or the one loaded
            // by Edit.
            txtsb_code.Text = AccountFunction.sp_MaxNum("sb_code", "sb_code").newcode;
            txtparticular.Text = "";
            txtdepriciation.Text = "0";
            txtserial.Text = "0";
            txtbillmode.Text = "";
            // The group combo is not reset here, so a new entry starts with whichever group was
            // last selected.
            chkdetails.Checked = false;
            chkfixed.Checked = false;
            chkinactive.Checked = false;
        }
        private void refreshqry()
        {
            dataGridView1.DataSource = AccountFunction.sp_SbCodeSelect(txtsearch.Text);
        }
        private void sbcodefrm_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            cbogr_code.DisplayMember = "particular";
            cbogr_code.ValueMember = "gr_code";
            // Filled once on Load with an empty search text; groups added later in another form
            // appear only after this form is reopened.
            cbogr_code.DataSource = AccountFunction.sp_GrCodeSelect("");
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
            AccountFunction.tblsb_code sb = AccountFunction.sp_sbcodeselectById(dataGridView1.CurrentRow.Cells["sb_code"].Value.ToString());
            txtsb_code.Text = sb.sb_code;
            txtparticular.Text = sb.particular;
            // Converted to Int32 so the stored code is compared as a number against the bound
            // gr_code values rather than as text.
            cbogr_code.SelectedValue = Convert.ToInt32(sb.gr_code);
            txtdepriciation.Text = sb.depriciation;
            txtserial.Text = sb.serial;
            txtbillmode.Text = sb.billmode;
            // The flags are compared with "True" because Save writes them with bool.ToString().
            chkdetails.Checked = sb.details == "True";
            chkfixed.Checked = sb.fixedd == "True";
            chkinactive.Checked = sb.inactive == "True";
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
            // Save needs both a non-blank particular and a selected group; if either is missing it
            // returns without a message.
            if (txtparticular.Text.Trim().Length == 0 || cbogr_code.SelectedValue == null) return;
            DialogResult result = MessageBox.Show("All Information Correct", "Sub Group Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes) return;
            DatabaseConnection.DataBase.Open();
            System.Data.SqlClient.SqlTransaction trans = DatabaseConnection.DataBase.BeginTransaction();
            try
            {
                AccountFunction.sp_SbCodeInsertUpdate(mode, txtsb_code.Text, txtparticular.Text, chkfixed.Checked.ToString(), cbogr_code.SelectedValue.ToString(), chkdetails.Checked.ToString(), txtdepriciation.Text, txtserial.Text, chkinactive.Checked.ToString(), txtbillmode.Text, trans);
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show(ex.Message);
                // On failure the entered values stay on screen for correction, and the finally
                // block still closes the connection.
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
