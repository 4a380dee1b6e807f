/*
 * Maintains group records in a Windows form: a searchable grid lists groups, Edit or a
 * double-click loads one into the input controls, and Save writes the controls back inside a
 * database transaction. The mode field ties these steps together: clearText sets it to "Insert"
 * and fills in a new code from sp_MaxNum, btnedit_Click sets it to "Edit", and btnsave_Click
 * passes it on so one call covers both cases. After a successful save the grid is queried again
 * and the form returns to Insert state.
 */
using System;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class grcodefrm : Form
    {
        public grcodefrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds "Insert" or "Edit"; only btnsave_Click reads it, and it goes back to "Insert"
        /// after every successful save.
        /// </summary>
        private string mode;
        private void clearText()
        {
            mode = "Insert";
            // A code is fetched on every call, so Load, New and each successful save all show the
            // code sp_MaxNum returns at that moment rather than the one just saved.
            txtgr_code.Text = AccountFunction.sp_MaxNum("gr_code", "gr_code").newcode;
            txtparticular.Text = "";
            cboac_type.SelectedIndex = 0;
            chkfixed.Checked = false;
            txtserial.Text = "0";
            chkinactive.Checked = false;
        }
        private void refreshqry()
        {
            dataGridView1.DataSource = AccountFunction.sp_GrCodeSelect(txtsearch.Text);
        }
        private void grcodefrm_Load(object sender, EventArgs e)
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
            // Only the code is taken from the grid cell; every other field comes from a fresh
            // lookup by that code.
            AccountFunction.tblgr_code gr = AccountFunction.sp_grcodeselectById(dataGridView1.CurrentRow.Cells["gr_code"].Value.ToString());
            txtgr_code.Text = gr.gr_code;
            txtparticular.Text = gr.particular;
            cboac_type.Text = gr.ac_type;
            // Compared with "True" because Save stores each flag as bool.ToString(), which gives
            // "True" or "False".
            chkfixed.Checked = gr.fixedd == "True";
            txtserial.Text = gr.serial;
            chkinactive.Checked = gr.inactive == "True";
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
            // A blank particular aborts without a message, and the confirmation box defaults to No
            // (Button2).
            if (txtparticular.Text.Trim().Length == 0) return;
            DialogResult result = MessageBox.Show("All Information Correct", "Group Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes) return;
            DatabaseConnection.DataBase.Open();
            System.Data.SqlClient.SqlTransaction trans = DatabaseConnection.DataBase.BeginTransaction();
            try
            {
                AccountFunction.sp_grcodeInsertUpdate(mode, txtgr_code.Text, txtparticular.Text, chkfixed.Checked.ToString(), cboac_type.Text, txtserial.Text, chkinactive.Checked.ToString(), trans);
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show(ex.Message);
                // Returning here skips the refresh and clearText, so the entered values stay on
                // screen for correction; the finally block still closes the connection.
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
