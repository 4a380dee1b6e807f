/*
 * Enters or edits an eye discharge summary for an inpatient and previews it after saving.
 * Medication rows are staged per user in a temporary table: Load and btnopen_Click clear it,
 * btnadd_Click and btnremove_Click change it, and refreshqry re-reads it into the grid. Saving
 * writes the header first and then moves the staged rows under the same number, so staging must be
 * complete before the save. The static mode field decides whether a save draws a new number or
 * reuses the typed one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EntityDataProjects;
using Account.Hospital;

namespace Account.Eye
{
    public partial class EyeDischargeSummary : Form
    {
        /// <summary>
        /// Static, so every open instance shares it; it holds "Save" or "Update" and is reset to
        /// "Save" on load and after each save.
        /// </summary>
        public static string mode = "Save";

        public EyeDischargeSummary()
        {
            InitializeComponent();
        }

        private void EyeDischargeSummary_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            mode = "Save";
            dt_date.Value = DatabaseConnection.gDate;
            // Clears this user's staged medication rows by passing sn 0, whereas btnremove_Click
            // passes a single row's sn, then shows what remains.
            Helpers.DapperHelper.ExecuteStoredProcedure("sp_temp_eye_discharge_detailDelete", new { userid = DatabaseConnection.gUserid, sn = 0 });
            refreshqry();
        }

        private void txtipdno_Enter(object sender, EventArgs e)
        {
            // The seek dialog is modal; afterwards the patient fields are copied from IpdSeekfrm's
            // static fields, so they hold whatever that form last stored, and focus moves on to
            // txtpname.
            var ss = new IpdSeekfrm();
            ss.ShowDialog();
            txtipdno.Text = IpdSeekfrm.ipdno1.ToString();
            txtpname.Text = IpdSeekfrm.pname1;
            txtaddress.Text = IpdSeekfrm.address1;
            txtsex.Text = IpdSeekfrm.sex1;
            txtage.Text = IpdSeekfrm.age;
            txtoperate_eye.Text = IpdSeekfrm.eye;
            txttype_of_surgery.Text = IpdSeekfrm.surgery_name;
            txtpname.Focus();
        }

        /// <summary>
        /// Opens a saved summary for updating: its fields, and its medication rows as this user's staged rows.
        /// </summary>
        private void btnopen_Click(object sender, EventArgs e)
        {
            // The lookup passes the session date as both range bounds and keeps only the first
            // match; it runs even when the number box is empty.
            var s = EyeFunction.EyeDischargesummarySelect(txtinv_no.Text, DatabaseConnection.gDate, DatabaseConnection.gDate).FirstOrDefault();
            // An empty number and an unmatched one give the same message and leave the fields and
            // mode unchanged.
            if (txtinv_no.Text == "" || s == null)
            {
                MessageBox.Show("Record Not Found");
                return;
            }
            // Update mode makes button1_Click reuse txtinv_no.Text instead of drawing a new
            // number.
            mode = "Update";
            txtipdno.Text = s.ipdno.ToString();
            txtpname.Text = s.pname;
            txtaddress.Text = s.address;
            txtsex.Text = s.sex;
            txtage.Text = s.ageday.ToString();
            dt_date.Value = s.ddate;
            dt_admission_date.Value = s.admission_date;
            dt_surgery_date.Value = s.surgery_date;
            dt_follow_up_date.Value = s.follow_up_date;
            dt_discharge_date.Value = s.discharge_date;
            txtreason_for_admission.Text = s.reason_for_admission;
            txtdiagnosis_re.Text = s.diagnosis_re;
            txtdiagnosis_le.Text = s.diagnosis_le;
            txtclinical_findings.Text = s.clinical_findings;
            txtiop_re.Text = s.iop_re;
            txtiop_le.Text = s.iop_le;
            txtucva_preop_re.Text = s.ucva_preop_re;
            txtucva_preop_le.Text = s.ucva_preop_le;
            txtiol_power_re.Text = s.iol_power_re;
            txtiol_power_le.Text = s.iol_power_le;
            txtbp.Text = s.bp;
            txtblood_sugar.Text = s.blood_sugar;
            txtsyrining.Text = s.syrining;
            txtserology.Text = s.serology;
            txtmedication_given.Text = s.medication_given;
            txtoperate_eye.Text = s.operate_eye;
            txttype_of_surgery.Text = s.type_of_surgery;
            txtoperation_note.Text = s.operation_note;
            txtsurgeon.Text = s.surgeon;
            txtother_note.Text = s.other_note;
            txtattender.Text = s.attender;
            // Staged rows are cleared and refilled from the saved detail rows, so both the grid
            // and the later save work from the staged copy.
            Helpers.DapperHelper.ExecuteStoredProcedure("sp_temp_eye_discharge_detailDelete", new { userid = DatabaseConnection.gUserid, sn = 0 });
            foreach (var d in EyeFunction.EyeDischargeSummaryDetail(s.inv_no))
                EyeFunction.EyeDischargeTempDeatil(DatabaseConnection.gUserid, d.medication, d.medication_days, d.medi_from, d.medi_to,
                    d.medi_1, d.medi_2, d.medi_3, d.medi_4, d.medi_5, d.medi_6, d.medi_10);
            refreshqry();
        }

        private void refreshqry()
        {
            dataGridView1.DataSource = EyeFunction.EyeDischargeTempDeatilSelect(DatabaseConnection.gUserid);
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            int days;
            // A blank or non-numeric day count leaves days at 0 rather than failing.
            int.TryParse(txtmedication_days.Text, out days);
            EyeFunction.EyeDischargeTempDeatil(DatabaseConnection.gUserid, txtmedication.Text, days, txtmedi_from.Text, txtmedi_to.Text,
                chkmedi_1.Checked, chkmedi_2.Checked, chkmedi_3.Checked, chkmedi_4.Checked, chkmedi_5.Checked, chkmedi_6.Checked, chkmedi_10.Checked);
            // Only the medication name and days are cleared; the from/to texts and dose checkboxes
            // stay set for the next row.
            txtmedication.Text = "";
            txtmedication_days.Text = "";
            refreshqry();
            txtmedication.Focus();
        }

        private void btnremove_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // The sn cell is cast straight to int, so it must hold a boxed int or the cast throws.
            Helpers.DapperHelper.ExecuteStoredProcedure("sp_temp_eye_discharge_detailDelete", new { userid = DatabaseConnection.gUserid, sn = (int)dataGridView1.CurrentRow.Cells["sn"].Value });
            refreshqry();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (txtipdno.Text == "")
            {
                MessageBox.Show("Select Patient", "Eye Discharge Summary");
                return;
            }
            string inv_no = txtinv_no.Text;
            // In Save mode a fresh number with the DS prefix is generated, scoped by firm code and
            // fiscal-year prefix, before the confirmation prompt.
            if (mode != "Update")
                inv_no = MyFunction.NewInvoice(DatabaseConnection.gFyPref, DatabaseConnection.gfirmType, "DS", "eye_discharge_summary", "inv_no", "firm=" + MyFunction.FillQuoted(DatabaseConnection.gfirmCode.ToString()) + " and fy=" + MyFunction.FillQuoted(DatabaseConnection.gFyPref));
            var result = MessageBox.Show("All Information Correct", "Eye Discharge Summary", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // Answering No returns before anything is written; staged rows and fields stay as they
            // are.
            if (result == DialogResult.No)
            {
                return;
            }
            // Convert.ToInt32 throws if the IPD number text is not numeric; the entry time is the
            // current clock time as short text.
            EyeFunction.eyeDischargeSummaryInsert(mode, inv_no, DatabaseConnection.gFyPref, DatabaseConnection.gfirmCode, Convert.ToInt32(txtipdno.Text), dt_date.Value,
                dt_admission_date.Value, dt_surgery_date.Value, dt_follow_up_date.Value, dt_discharge_date.Value, DatabaseConnection.gUserid, DateTime.Now.ToShortTimeString(),
                txtreason_for_admission.Text, txtdiagnosis_re.Text, txtdiagnosis_le.Text, txtclinical_findings.Text, txtiop_re.Text, txtiop_le.Text,
                txtucva_preop_re.Text, txtucva_preop_le.Text, txtiol_power_re.Text, txtiol_power_le.Text, txtbp.Text, txtblood_sugar.Text, txtsyrining.Text,
                txtserology.Text, txtmedication_given.Text, txtoperate_eye.Text, txttype_of_surgery.Text, txtoperation_note.Text, txtsurgeon.Text,
                txtother_note.Text, txtattender.Text);
            // Runs after the header insert and copies this user's staged rows under the same
            // inv_no.
            EyeFunction.db.sp_eye_discharge_detailFromTempInsert(inv_no, DatabaseConnection.gUserid);
            MessageBox.Show("Save Sucessfully");
            string d = dt_date.Value.ToString("yyyy/MM/dd");
            // The preview uses the summary date as both range bounds and the number just saved.
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress, "EYEDISCHARGESUMMARY", "", d, d, "", MyFunction.ad2bs(DatabaseConnection.gDate),
                DatabaseConnection.gfirmCode.ToString(), inv_no, "CRYSTAL", "", "Preview");
            // mode returns to Save before the fields are cleared, so the next save draws a new
            // number.
            mode = "Save";
            clearText();
            refreshqry();
        }

        private void clearText()
        {
            // Resets the typed fields only; date pickers, medication inputs and staged rows are
            // left as they are.
            txtinv_no.Text = "";
            txtipdno.Text = "";
            txtpname.Text = "";
            txtaddress.Text = "";
            txtsex.Text = "";
            txtage.Text = "";
            txtreason_for_admission.Text = "";
            txtdiagnosis_re.Text = "";
            txtdiagnosis_le.Text = "";
            txtclinical_findings.Text = "";
            txtiop_re.Text = "";
            txtiop_le.Text = "";
            txtucva_preop_re.Text = "";
            txtucva_preop_le.Text = "";
            txtiol_power_re.Text = "";
            txtiol_power_le.Text = "";
            txtbp.Text = "";
            txtblood_sugar.Text = "";
            txtsyrining.Text = "";
            txtserology.Text = "";
            txtmedication_given.Text = "";
            txtoperate_eye.Text = "";
            txttype_of_surgery.Text = "";
            txtoperation_note.Text = "";
            txtsurgeon.Text = "";
            txtother_note.Text = "";
            txtattender.Text = "";
        }
    }
}
