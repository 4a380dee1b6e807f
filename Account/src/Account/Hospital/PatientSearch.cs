/*
 * Searches members by name through the "sp_memberselect" stored procedure and rebinds the grid
 * after every key released in the search box. Double-clicking sets the dialog result to OK and
 * closes the form. The close handler then copies the current row's id and name into static fields,
 * which a caller reads once the form has closed.
 */
using System;
using System.Windows.Forms;
using Account.Helpers;

namespace Account.Hospital
{
    public partial class PatientSearch : Form
    {
        public static int hospid1;
        public static string pname1;

        public PatientSearch()
        {
            InitializeComponent();
        }

        private void PatientSearch_Load(object sender, EventArgs e)
        {
            // Keeps only the designer's four columns, bound by DataPropertyName, instead of one
            // column per model property.
            dataGridView1.AutoGenerateColumns = false;
            refreshqry();
        }

        private void refreshqry()
        {
            // On load the box is empty, so the procedure receives an empty pname.
            dataGridView1.DataSource = DapperHelper.QueryStoredProcedure<Models.member>("sp_memberselect", new { pname = textBox1.Text });
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            refreshqry();
        }

        private void PatientSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, including the window's close button; only a double-clicked row is
            // a choice, otherwise the static fields keep the values from an earlier search.
            if (dataGridView1.CurrentCell == null || DialogResult != DialogResult.OK)
                return;
            // Takes the row holding the current cell, which a double-click normally moves to the
            // clicked row.
            hospid1 = (int)dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells["hospid"].Value;
            pname1 = (string)dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells["pname"].Value;
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
