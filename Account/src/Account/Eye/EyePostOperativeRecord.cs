/*
 * Records a post-operative eye record for an inpatient, with complication rows kept in a temporary
 * table under the current user's id until the record is saved. Loading the form deletes that
 * user's leftover temporary rows, so the grid starts empty, and fills the two vision combos from
 * the lookup lists. Entering the IPD box opens the patient lookup and copies the chosen patient
 * into the text boxes. Add and Remove change the temporary rows and reload the grid. Save checks
 * that a patient is chosen, takes a new voucher number, inserts the record, previews its report
 * and clears the patient fields.
 */
using System;
using System.Windows.Forms;
using EntityDataProjects;
using Account.Hospital;

namespace Account.Eye
{
    public partial class EyePostOperativeRecord : Form
    {
        public EyePostOperativeRecord()
        {
            InitializeComponent();
        }

        private void EyePostOperativeRecord_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            dt_date.Value = DatabaseConnection.gDate;
            // Rows left by an earlier session of the same user would otherwise appear in the grid
            // and be kept with the next record.
            foreach (var o in EyeFunction.temp_eye_postoperativerecordDetailSelect(DatabaseConnection.gUserid))
                EyeFunction.temp_eye_postoperativerecordDelete(o.id);
            // Both lists are read with side "right". Items show their detail text and carry sn as
            // the value, but the save passes the combo text.
            cbounaided.DataSource = EyeFunction.LensStatusSelect("vision", "right");
            cbounaided.DisplayMember = "detail";
            cbounaided.ValueMember = "sn";
            cboph.DataSource = EyeFunction.LensStatusSelect("ph", "right");
            cboph.DisplayMember = "detail";
            cboph.ValueMember = "sn";
            refreshqry();
        }

        private void txtipdno_Enter(object sender, EventArgs e)
        {
            var ss = new IpdSeekfrm();
            ss.ShowDialog();
            // The lookup publishes its choice through static fields, which are read once the
            // dialog closes.
            txtipdno.Text = IpdSeekfrm.ipdno1.ToString();
            txtpname.Text = IpdSeekfrm.pname1;
            txtaddress.Text = IpdSeekfrm.address1;
            txtsex.Text = IpdSeekfrm.sex1;
            txthospid.Text = IpdSeekfrm.hospid1.ToString();
            txtage.Text = IpdSeekfrm.age;
            txteye.Text = IpdSeekfrm.eye;
            txtsurgery.Text = IpdSeekfrm.surgery_name;
            // Focus leaves txtipdno, because entering that box again reopens the lookup.
            txtpname.Focus();
        }

        private void refreshqry()
        {
            // The grid shows the current user's temporary rows only.
            dataGridView1.DataSource = EyeFunction.temp_eye_postoperativerecordDetailSelect(DatabaseConnection.gUserid);
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            // The complication and remarks boxes are cleared after the insert, but the from and to
            // dates keep their values for the next row.
            EyeFunction.temp_eye_postoperativerecordDetailInsert(DatabaseConnection.gUserid, txtcomplication.Text, dt_from_day.Value, dt_to_day.Value, txtdetail_remarks.Text);
            txtcomplication.Text = "";
            txtdetail_remarks.Text = "";
            refreshqry();
        }

        private void btnremove_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // The hidden "id" cell must hold an int, or the unboxing cast throws.
            EyeFunction.temp_eye_postoperativerecordDelete((int)dataGridView1.CurrentRow.Cells["id"].Value);
            refreshqry();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only an empty IPD number is rejected. Text that is not a number passes here and
            // makes Convert.ToInt32 throw during the insert.
            if (txtipdno.Text == "")
            {
                MessageBox.Show("Select Patient", "Post Operative Record");
                return;
            }
            // The number is built before the confirmation. Its "PS" prefix and next value come
            // from the sn column of eye_postoperativerecord, limited to the current firm and
            // financial year.
            string vno = MyFunction.NewInvoice(DatabaseConnection.gFyPref, DatabaseConnection.gfirmType, "PS", "eye_postoperativerecord", "sn", "firm=" + MyFunction.FillQuoted(DatabaseConnection.gfirmCode.ToString()) + " and fy=" + MyFunction.FillQuoted(DatabaseConnection.gFyPref));
            var result = MessageBox.Show("All Information Correct", "Post Operative Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }
            // The save time is stored as a short time string, separate from the record and
            // operation dates.
            EyeFunction.eye_postoperativerecordInsert(vno, DatabaseConnection.gfirmCode, DatabaseConnection.gFyPref, dt_date.Value, dt_operation_date.Value,
                Convert.ToInt32(txtipdno.Text), txteye.Text, txtsurgery.Text, cbounaided.Text, cboph.Text, txtcause_va.Text, txtant_segment.Text,
                txtpost_segment.Text, DatabaseConnection.gUserid, DateTime.Now.ToShortTimeString());
            MessageBox.Show("Save Sucessfully");
            // The report is asked for by the new voucher number, so it previews the record just
            // inserted.
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress, "EYEREPORT", "3", "", "", "", MyFunction.ad2bs(DatabaseConnection.gDate),
                DatabaseConnection.gfirmCode.ToString(), vno, "CRYSTAL", "", "Preview");
            refreshqry();
            // Only the patient and findings boxes are cleared. The dates, the combos and the grid
            // keep their values.
            clearText();
        }

        private void clearText()
        {
            txtipdno.Text = "";
            txthospid.Text = "";
            txtpname.Text = "";
            txtaddress.Text = "";
            txtsex.Text = "";
            txtage.Text = "";
            txteye.Text = "";
            txtsurgery.Text = "";
            txtcause_va.Text = "";
            txtant_segment.Text = "";
            txtpost_segment.Text = "";
        }
    }
}
