/*
 * Lets lab staff find patient bills awaiting sample collection, choose which tests were collected,
 * record or undo the collection, and print sample barcodes. A bill search by patient, invoice
 * number or date range fills dgvbill. Choosing a bill calls testlist, which remembers inv_no and
 * hospid and rebuilds a per-user temporary test list shown in dgvtest. Ticks in that list are
 * written back to the temporary table, and Save records the collection from it. The collected grid
 * is filled separately by date range and drives undo and barcode printing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Account.Lab
{
    public partial class SampleCollectionEntryfrm : Form
    {
        /// <summary>
        /// Invoice and hospital id of the bill whose tests are shown. Only testlist sets them, and
        /// an empty inv_no makes Save refuse.
        /// </summary>
        string inv_no = "";
        string hospid = "";

        public SampleCollectionEntryfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Current user id as text, passed to every temporary-table call as its key.
        /// </summary>
        private string userid
        {
            get { return DatabaseConnection.gUserid.ToString(); }
        }

        private void SampleCollectionEntryfrm_Load(object sender, EventArgs e)
        {
            dtpinit.Value = DatabaseConnection.gDate;
            dtpfinal.Value = DatabaseConnection.gDate;
        }

        private void btnpatient_Click(object sender, EventArgs e)
        {
            // Resets the shared static before the search opens, so closing it without a choice
            // leaves 0 and the method returns instead of reusing an earlier patient.
            Hospital.PatientSearch.hospid1 = 0;
            Hospital.PatientSearch ps = new Hospital.PatientSearch();
            ps.ShowDialog();
            if (Hospital.PatientSearch.hospid1 == 0)
                return;
            billlist(LabFunction.sp_OpdbillSampleCollectedById(Hospital.PatientSearch.hospid1.ToString(), "0"));
        }

        private void btninvoice_Click(object sender, EventArgs e)
        {
            billlist(LabFunction.sp_OpdbillSampleCollectedByInvNo(txtinvno.Text.Trim(), "0"));
        }

        private void btnperiod_Click(object sender, EventArgs e)
        {
            // Fills the user's temporary bill table for the date range; the select below reads
            // that table, so these two calls must stay in this order.
            LabFunction.sp_OpdbillSampleCollectedByDate("0", dtpinit.Value.ToString("yyyy/MM/dd"), dtpfinal.Value.ToString("yyyy/MM/dd"), userid);
            billlist(LabFunction.sp_temp_OpdbillSampleCollectedByDateSelect(userid, "", 0));
        }

        private void billlist(DataTable dt)
        {
            dgvbill.DataSource = dt;
            // Shows the first bill's tests at once; with no rows, testlist clears inv_no, so Save
            // stays blocked.
            if (dt.Rows.Count > 0)
                testlist(dt.Rows[0]["inv_no"].ToString(), dt.Rows[0]["hospid"].ToString());
            else
                testlist("", "");
        }

        private void dgvbill_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row give RowIndex -1.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow r = dgvbill.Rows[e.RowIndex];
            testlist(r.Cells["inv_no"].Value.ToString(), r.Cells["hospid"].Value.ToString());
        }

        private void testlist(string inv, string hosp)
        {
            inv_no = inv;
            hospid = hosp;
            lblinvno.Text = inv;
            // Rebuilds the user's temporary test list for this invoice before reading it back, so
            // each selection and each save refreshes dgvtest.
            LabFunction.sp_temp_testreqSampleCollectInsert(inv_no, userid);
            dgvtest.DataSource = LabFunction.sp_temp_testreqSampleCollectSelect(userid, "");
        }

        private void dgvtest_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvtest.Columns[e.ColumnIndex].Name == "selected")
                tick(dgvtest.Rows[e.RowIndex]);
        }

        private void btntick_Click(object sender, EventArgs e)
        {
            if (dgvtest.CurrentRow != null)
                tick(dgvtest.CurrentRow);
        }

        private void tick(DataGridViewRow r)
        {
            // Stores the opposite of the shown tick as "True" or "False", so a ticked row sends
            // "False". The grid is then reloaded so the check box shows the stored value.
            LabFunction.sp_temp_testreqSampleCollectUpdate(r.Cells["sn"].Value.ToString(), userid, (!Convert.ToBoolean(r.Cells["selected"].Value)).ToString());
            dgvtest.DataSource = LabFunction.sp_temp_testreqSampleCollectSelect(userid, "");
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // Needs a chosen bill and at least one ticked test, which the "1" filter returns.
            if (inv_no == "" || LabFunction.sp_temp_testreqSampleCollectSelect(userid, "1").Rows.Count == 0)
            {
                MessageBox.Show("Select Test", "Lab Sample Collection");
                return;
            }
            // Button2 makes No the default answer.
            var result = MessageBox.Show("All Information Correct", "Lab Sample Collection", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes)
                return;
            LabFunction.sp_sample_collectionInsert(DatabaseConnection.gFyPref, DatabaseConnection.gfirmCode.ToString(), inv_no, "False", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), userid);
            LabFunction.sp_opdrecSampleCollectedUPdate(userid);
            // Lab numbers change only when auto generation is on. The invoice setting takes
            // precedence over the hospital id setting, and with neither set nothing is updated.
            if (ConfigValues.gLabNoAutoGen == "YES")
            {
                if (ConfigValues.gLabNoInvoice == "YES")
                    EntityDataProjects.HospitalFunctions.sp_OpdbillLabNoUpdate(inv_no, inv_no);
                else if (ConfigValues.gLABNOHOSPID == "YES")
                    EntityDataProjects.HospitalFunctions.sp_OpdbillLabNoUpdate(hospid, inv_no);
            }
            testlist(inv_no, hospid);
        }

        private void btncollected_Click(object sender, EventArgs e)
        {
            dgvcollected.DataSource = LabFunction.sp_OpdrecSampleCollected("1", "", dtpinit.Value.ToString("yyyy/MM/dd"), dtpfinal.Value.ToString("yyyy/MM/dd"));
        }

        private void btnundo_Click(object sender, EventArgs e)
        {
            if (dgvcollected.CurrentRow == null)
                return;
            string inv = dgvcollected.CurrentRow.Cells["inv_no"].Value.ToString();
            var result = MessageBox.Show("Undo Sample Collection of " + dgvcollected.CurrentRow.Cells["servname"].Value, "Lab Sample Collection", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes)
                return;
            // Writes the reversal for the selected row's sn, then logs the event with the "True"
            // flag and refreshes the collected grid.
            LabFunction.sp_opdrecSampleCollectedReverseUPdate(inv, dgvcollected.CurrentRow.Cells["sn"].Value.ToString(), "0");
            LabFunction.sp_sample_collectionInsert(DatabaseConnection.gFyPref, DatabaseConnection.gfirmCode.ToString(), inv, "True", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), userid);
            btncollected_Click(sender, e);
        }

        private void btnbarcode_Click(object sender, EventArgs e)
        {
            if (dgvcollected.CurrentRow == null)
                return;
            string inv = dgvcollected.CurrentRow.Cells["inv_no"].Value.ToString();
            // Prints one barcode per sample number of the invoice, each passed as a one-value
            // range. When gBarCodeSampleSingle is YES, only the first is printed.
            foreach (DataRow r in LabFunction.sp_OpdrecSampleNo(inv).Rows)
            {
                string sample_no = r["sample_no"].ToString();
                ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, "False", "BARCODE", sample_no, sample_no, "", "", r["grpid"].ToString(), DatabaseConnection.gfirmCode.ToString(), inv, "CRYSTAL", "", "PRINT");
                if (ConfigValues.gBarCodeSampleSingle == "YES")
                    break;
            }
        }
    }
}
