/*
 * Edits an admission's history as free caption/detail rows in an unbound grid. Entering the IPD
 * box opens the patient lookup, fills the patient fields and loads the saved rows. Save inserts a
 * header row for the admission, then rewrites all of its detail rows from the grid.
 */
using System;
using System.Windows.Forms;
using EntityDataProjects;

namespace Account.Hospital
{
    public partial class InpatientHistoryRecord : Form
    {
        public InpatientHistoryRecord()
        {
            InitializeComponent();
        }

        private void InpatientHistoryRecord_Load(object sender, EventArgs e)
        {
            dt_date.Value = DatabaseConnection.gDate;
        }

        private void txtipdno_Enter(object sender, EventArgs e)
        {
            var ss = new IpdSeekfrm();
            ss.ShowDialog();
            // The lookup publishes its choice through static fields, which are read once the
            // dialog closes.
            txtipdno.Text = IpdSeekfrm.ipdno1.ToString();
            txtpname.Text = IpdSeekfrm.pname1;
            txtsex.Text = IpdSeekfrm.sex1;
            txtage.Text = IpdSeekfrm.age;
            refreshqry();
            dataGridView1.Focus();
        }

        // the saved caption/detail rows of the admission, editable in the grid
        private void refreshqry()
        {
            // The grid has no data source, so rows can be cleared and added directly.
            dataGridView1.Rows.Clear();
            // The IPD text must be numeric here, or Convert.ToInt32 throws.
            foreach (var r in HospitalFunctions.sp_InpatientHistoryRecordDetailById(Convert.ToInt32(txtipdno.Text)))
                dataGridView1.Rows.Add(r.caption, r.detail);
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtipdno.Text == "")
            {
                MessageBox.Show("Select Patient", "History Record");
                return;
            }
            var result = MessageBox.Show("All Information Correct", "History Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }

            // the record, then its rows replaced: the old rows go, the grid's rows are written in order
            int ipdno = Convert.ToInt32(txtipdno.Text);
            // A header row is inserted on every save, including repeated saves of the same
            // admission.
            HospitalFunctions.sp_InpatientHistoryRecordInsert(ipdno, dt_date.Value.Date, DatabaseConnection.gUserid, DateTime.Now.ToShortTimeString());
            HospitalFunctions.sp_InpatientHistoryRecordDetailDelete(ipdno);
            // Rows are renumbered on each save. With rows A, blank and B, A gets 1 and B gets 2.
            int id = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // The grid's empty entry row is skipped.
                if (row.IsNewRow)
                    continue;
                // Convert.ToString gives an empty string for a null cell, so an untouched cell
                // counts as empty in the check below.
                string caption = Convert.ToString(row.Cells["caption"].Value);
                string detail = Convert.ToString(row.Cells["detail"].Value);
                if (caption == "" && detail == "")
                    continue;
                HospitalFunctions.sp_InpatientHistoryRecordDetailInsert(ipdno, ++id, caption, detail);
            }
            MessageBox.Show("Save Sucessfully");
            // The reload shows the rows as stored, with blank rows gone.
            refreshqry();
        }
    }
}
