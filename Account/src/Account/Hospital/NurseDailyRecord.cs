/*
 * Records and lists nursing observations for an inpatient. When the IPD box gains focus,
 * IpdSeekfrm opens modally. Its static fields then fill the patient boxes, and that patient's
 * saved records load into the grid. Save asks for confirmation and inserts one row through
 * sp_NurseDailyRecordInsert, passing blank numeric boxes as null. It then reloads the grid and
 * clears the reading fields. Print hands the IPD number to the report generator.
 */
using System;
using System.Windows.Forms;
using EntityDataProjects;

namespace Account.Hospital
{
    public partial class NurseDailyRecord : Form
    {
        public NurseDailyRecord()
        {
            InitializeComponent();
        }

        private void NurseDailyRecord_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            // The time is stored as free text. It starts at the current short time and can be
            // edited before saving.
            txttime.Text = DateTime.Now.ToShortTimeString();
        }

        private void txtipdno_Enter(object sender, EventArgs e)
        {
            var ss = new IpdSeekfrm();
            // ShowDialog blocks until the picker's FormClosed has set its statics. An empty pick
            // therefore fills in IPD "0" and empty strings.
            ss.ShowDialog();
            txtipdno.Text = IpdSeekfrm.ipdno1.ToString();
            txtpname.Text = IpdSeekfrm.pname1;
            txtsex.Text = IpdSeekfrm.sex1;
            txtage.Text = IpdSeekfrm.age;
            txtbedno.Text = IpdSeekfrm.bedno;
            refreshqry();
            txtbedno.Focus();
        }

        private void refreshqry()
        {
            // Convert.ToInt32 requires the IPD box to hold integer text.
            dataGridView1.DataSource = HospitalFunctions.sp_NurseDailyRecordSelect(Convert.ToInt32(txtipdno.Text));
        }

        private static decimal? dec(string text)
        {
            // Blank or whitespace-only input becomes null so an optional reading can be skipped.
            // For example, " " gives null and "98.6" gives 98.6. Text that isn't a number makes
            // Convert throw.
            return text.Trim() == "" ? (decimal?)null : Convert.ToDecimal(text);
        }

        private static int? num(string text)
        {
            return text.Trim() == "" ? (int?)null : Convert.ToInt32(text);
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtipdno.Text == "")
            {
                MessageBox.Show("Select Patient", "Nurses Daily Record");
                return;
            }
            // Button2 (No) is the default, so pressing Enter on this prompt cancels the save.
            var result = MessageBox.Show("All Information Correct", "Nurses Daily Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }

            // Arguments are positional and must follow the procedure's parameter order. Only the
            // date part of the picker is sent, and the time goes as text.
            HospitalFunctions.db.sp_NurseDailyRecordInsert(DatabaseConnection.gUserid, txtbedno.Text, dec(txtpulse.Text), dec(txtresp.Text), dec(txtspo2.Text),
                txtobservation.Text, txttreatment.Text, txtinitial.Text, dt_date.Value.Date, txttime.Text, Convert.ToInt32(txtipdno.Text),
                num(txtbp_high.Text), num(txtbp_low.Text), dec(txttemp.Text));

            MessageBox.Show("Save Sucessfully");
            refreshqry();
            // Patient, bed, date and initial are left in place, so the next entry for the same
            // patient needs only new readings. The time is reset to now.
            cleartext();
        }

        private void cleartext()
        {
            txtbp_high.Text = "";
            txtbp_low.Text = "";
            txttemp.Text = "";
            txtpulse.Text = "";
            txtresp.Text = "";
            txtspo2.Text = "";
            txtobservation.Text = "";
            txttreatment.Text = "";
            txttime.Text = DateTime.Now.ToShortTimeString();
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            if (txtipdno.Text == "")
                return;
            // The IPD number is the report's selection value. The report date is gDate converted
            // through MyFunction.ad2bs.
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress,
                "NURSEDAILYRECORD", "", "", "", "", MyFunction.ad2bs(DatabaseConnection.gDate),
                DatabaseConnection.gfirmCode.ToString(), txtipdno.Text, "CRYSTAL", "", "Preview");
        }
    }
}
