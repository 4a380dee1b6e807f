/*
 * Maintains the lookup lists behind the eye forms: each list is picked by a type and a right/left
 * side, and you can add or delete its entries. Each change of type or side, and each add or
 * delete, reloads the grid for that pair.
 */
using System;
using System.Windows.Forms;
using EntityDataProjects;

namespace Account.Eye
{
    public partial class LensStatus : Form
    {
        public LensStatus()
        {
            InitializeComponent();
        }

        private void LensStatus_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            // Setting the first index fires the change handler while cboright_left is still at -1,
            // so the guard skips it. The second assignment loads the grid.
            cbodetail_type.SelectedIndex = 0;
            cboright_left.SelectedIndex = 0;
        }

        private void refreshqry()
        {
            dataGridView1.DataSource = EyeFunction.LensStatusSelect(cbodetail_type.Text, cboright_left.Text);
        }

        private void cbodetail_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This guard stops a query with an empty side or type during start-up.
            if (cbodetail_type.SelectedIndex < 0 || cboright_left.SelectedIndex < 0) return;
            refreshqry();
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is ignored, and stored text is trimmed.
            if (txtdetail.Text.Trim().Length == 0) return;
            EyeFunction.eyeLensStatusInsert(txtdetail.Text.Trim(), cbodetail_type.Text, cboright_left.Text);
            txtdetail.Text = "";
            refreshqry();
            txtdetail.Focus();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            var result = MessageBox.Show("Delete Record", "Are You Sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }
            // The hidden sn cell must hold an int for the cast to succeed.
            EyeFunction.lens_status_delete((int)dataGridView1.CurrentRow.Cells["sn"].Value);
            refreshqry();
        }
    }
}
