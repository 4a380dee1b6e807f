/*
 * A modal patient picker. Each change to the search box re-runs HospitalFunctions.sp_ipdseek and
 * binds the result to the grid. Enter, or a double-click, closes the form. On close, FormClosed
 * copies the current grid row into the public static fields, which the calling form reads after
 * ShowDialog returns. Any close counts as a pick, including the window's close button.
 */
using System;
using System.Windows.Forms;
using EntityDataProjects;

namespace Account.Hospital
{
    public partial class IpdSeekfrm : Form
    {
        /// <summary>
        /// These statics outlive the form instance and hold only the most recent pick, so callers
        /// must read them straight after the dialog closes.
        /// </summary>
        public static int ipdno1, hospid1;
        public static string pname1, address1, sex1, age, pf, eye, surgery_name, bedno;

        public IpdSeekfrm()
        {
            InitializeComponent();
        }

        private void IpdSeekfrm_Load(object sender, EventArgs e)
        {
            // Stops the grid from adding a column for every result property, so only the columns
            // defined on the form appear.
            dataGridView1.AutoGenerateColumns = false;
            refreshqry();
        }

        private void refreshqry()
        {
            // Runs on every keystroke. An empty box passes an empty string to the procedure.
            dataGridView1.DataSource = HospitalFunctions.sp_ipdseek(txtsearch.Text);
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            refreshqry();
        }

        private void txtsearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Return closes with the highlighted row taken as the pick. Down hands focus to the
            // grid so the arrow keys can change that row.
            if (e.KeyData == Keys.Return)
                Close();
            if (e.KeyData == Keys.Down)
                dataGridView1.Focus();
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Close();
        }

        private void IpdSeekfrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The current row is the pick; with none, the statics are cleared.
            var r = dataGridView1.CurrentRow == null ? null : (sp_IpdSeek_Result)dataGridView1.CurrentRow.DataBoundItem;
            ipdno1 = r == null ? 0 : r.ipdno;
            // A null hospid becomes 0, the same value used when nothing is selected.
            hospid1 = r == null ? 0 : r.hospid ?? 0;
            pname1 = r == null ? "" : r.PNAME;
            address1 = r == null ? "" : r.address;
            sex1 = r == null ? "" : r.sex;
            age = r == null ? "" : r.ageday.ToString();
            pf = r == null ? "" : r.pf;
            eye = r == null ? "" : r.eye;
            surgery_name = r == null ? "" : r.surgery_name;
            bedno = r == null ? "" : r.bedno;
        }
    }
}
