/*
 * A WinForms form records an eye follow-up visit for a patient picked through the IpdSeekfrm
 * lookup. Surgery detail rows are first staged through EyeFunction's temp_eye_followup_detail
 * calls, keyed by DatabaseConnection.gUserid, and the grid shows them with refreshqry. Save
 * numbers the follow-up, writes the header and vision fields with EyeFollowupInsert, previews a
 * report for that number, then reloads the grid and clears the patient fields. The dt_date picker
 * and the masked txtdate box are kept in step through EyeFunction.ad2bs and bs2ad.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EntityDataProjects;
using Account.Hospital;

namespace Account.Eye
{
    public partial class EyeFollowUp : Form
    {
        public EyeFollowUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lookup opens as a modal dialog, and its static fields are copied once it closes,
        /// without checking the dialog result. Focus then moves to the name box, so entering the
        /// IPD box again opens a new lookup.
        /// </summary>
        private void txtipdno_Enter(object sender, System.EventArgs e)
        {
            var ss = new IpdSeekfrm();
            ss.ShowDialog();
            txtipdno.Text = IpdSeekfrm.ipdno1.ToString();
            txtpname.Text = IpdSeekfrm.pname1;
            txtaddress.Text = IpdSeekfrm.address1;
            txtsex.Text = IpdSeekfrm.sex1 ;
            txthospid.Text = IpdSeekfrm.hospid1.ToString();
            txtage.Text = IpdSeekfrm.age;
            txtpf.Text = IpdSeekfrm.pf;
            txteye.Text = IpdSeekfrm.eye;
            txtsurgery.Text = IpdSeekfrm.surgery_name;
            txtpname.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // An empty IPD box is taken to mean that no patient was picked; this check is also
            // what lets Convert.ToInt32 below succeed.
            if (txtipdno.Text == "")
            {
                MessageBox.Show("Select Patient", "Eye Follow Up");
                return;
            }

            // NewInvoice builds an "FL" number from the eye_followup table's sn column, limited to
            // the current firm and fiscal-year prefix. The same number keys the saved row and the
            // report.
            string trnno = MyFunction.NewInvoice(DatabaseConnection.gFyPref, DatabaseConnection.gfirmType, "FL", "eye_followup", "sn",
                 "firm=" + MyFunction.FillQuoted(DatabaseConnection.gfirmCode.ToString()) + " and fy=" + MyFunction.FillQuoted(DatabaseConnection.gFyPref));


            // Button2 (No) is the default, so pressing Enter at this prompt cancels the save.
            var result = MessageBox.Show("All Information Correct", "IOL Surgery Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
          
            if (result == DialogResult.No)
            {
                return;
            }

            // A patient has been picked above, so the IPD and hospital id boxes convert. The time
            // is stored as short-time text, apart from the date values.
            EyeFunction.EyeFollowupInsert(trnno, DatabaseConnection.gfirmCode, DatabaseConnection.gFyPref, dt_date.Value, txtpf.Text, dt_last_visit_date.Value,
                                  Convert.ToInt32(txtipdno.Text), Convert.ToInt32(txthospid.Text), txtsurgery.Text, dt_operation_date.Value,
                                  chkwearing_glass.Checked, cboPresenting_vision_R.Text, cbopresenting_vision_L.Text,
                                  txtsph_R.Text, txtsph_l.Text, txtcyl_R.Text, txtcyl_l.Text,
                                   txtaxis_r.Text, txtaxis_l.Text, cbobest_corrected_va_r.Text, cbobest_corrected_va_l.Text,
                                   cboph_r.Text, cboph_l.Text, txtastigmatism.Text, txtremarks.Text, DatabaseConnection.gUserid,
                                    DateTime.Now.ToShortTimeString());


            MessageBox.Show("Save Sucessfully");

            
            // The "EYEREPORT" report is previewed for this trnno, with the session date passed
            // through MyFunction.ad2bs.
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress,
                                                     "EYEREPORT", "0", "", "", "", MyFunction.ad2bs(DatabaseConnection.gDate),
                                                     DatabaseConnection.gfirmCode.ToString(), trnno, "CRYSTAL", "", "Preview");

            // The grid is reloaded from this user's staged rows, then only the patient and vision
            // fields are cleared.
            refreshqry();
            cleartext();

        }
        /// <summary>
        /// Combo selections, date pickers, txtsurgery_name and txtpf are left as they are.
        /// </summary>
        private void cleartext()
        {
            txtipdno.Text = "";
            txthospid.Text = "";
            txtpname.Text = "";
            txtage.Text = "";
            txtsex.Text = "";
            txteye.Text = "";
            txtaddress.Text = "";
            txtsurgery.Text = "";
            chkwearing_glass.Checked = false;
            txtsph_l.Text = "";
            txtsph_R.Text = "";
            txtcyl_l.Text = "";
            txtcyl_R.Text = "";
            txtaxis_l.Text = "";
            txtaxis_r.Text = "";
            txtastigmatism.Text = "";
            txtremarks.Text = "";
        }

        private void EyeFollowUp_Load(object sender, EventArgs e)
        {
            txtpf.Text = "";
            dataGridView1.AutoGenerateColumns = false;
            dt_date.Value = DatabaseConnection.gDate;
            // Round-tripping through ToShortDateString and Convert.ToDateTime drops the time of
            // day before the date is passed to ad2bs.
            txtdate.Text = EyeFunction.ad2bs(Convert.ToDateTime(dt_date.Value.ToShortDateString()));
            // This user's staged detail rows are deleted with id 0 before anything new is staged
            // on this form.
            EyeFunction.temp_eye_followup_detailDelete(DatabaseConnection.gUserid, 0);
            cboicd_code.DataSource = EyeFunction.icdcodeSelect();
            cboicd_code.ValueMember = "icdcode";
            cboicd_code.DisplayMember = "icdcode";
            // All combos share one LensStatusSelect result and are filtered in memory by
            // detail_type and right_left. Each combo shows "detail" and uses "sn" as its value.
            var lensStatus = EyeFunction.LensStatusSelect("", "");
            cboPresenting_vision_R.DataSource = (from o in lensStatus where o.detail_type == "vision" && o.right_left == "right" select o).ToList();
            cboPresenting_vision_R.DisplayMember = "detail";
            cboPresenting_vision_R.ValueMember = "sn";

            cbopresenting_vision_L.DataSource = (from o in lensStatus where o.detail_type == "vision" && o.right_left == "left" select o).ToList();
            cbopresenting_vision_L.DisplayMember = "detail";
            cbopresenting_vision_L.ValueMember = "sn";

            cboph_r.DataSource = (from o in lensStatus where o.detail_type == "ph" && o.right_left == "right" select o).ToList();
            cboph_r.DisplayMember = "detail";
            cboph_r.ValueMember = "sn";

            cboph_l.DataSource = (from o in lensStatus where o.detail_type == "ph" && o.right_left == "left" select o).ToList();
            cboph_l.DisplayMember = "detail";
            cboph_l.ValueMember = "sn";

            cbobest_corrected_va_r.DataSource = (from o in lensStatus where o.detail_type == "ph" && o.right_left == "right" select o).ToList();
            cbobest_corrected_va_r.DisplayMember = "detail";
            cbobest_corrected_va_r.ValueMember = "sn";

            cbobest_corrected_va_l.DataSource = (from o in lensStatus where o.detail_type == "ph" && o.right_left == "left" select o).ToList();
            cbobest_corrected_va_l.DisplayMember = "detail";
            cbobest_corrected_va_l.ValueMember = "sn";

            // The eye combo lists only the "eye" entries whose right_left is "right".
            cboeye.DataSource = (from o in lensStatus where o.detail_type == "eye" && o.right_left == "right" select o).ToList();
            cboeye.DisplayMember = "detail";
            cboeye.ValueMember = "sn";
        }

        private void tempPost()
        {
            // The combos' display Text is stored, not their sn values.
            EyeFunction.temp_eye_followup_detailInsert(cboeye.Text, cboicd_code.Text, txtsurgery_name.Text,
                                                        dt_surgery_date.Value, DatabaseConnection.gUserid);
            txtsurgery_name.Text = "";
            cboeye.Focus();
        }

        private void refreshqry()
        {
            dataGridView1.DataSource = EyeFunction.temp_eye_followup_detailSelect(DatabaseConnection.gUserid);
        }

        /// <summary>
        /// KeyData equals Keys.Return only when no modifier key is held, so Shift+Enter or
        /// Ctrl+Enter does not stage a row.
        /// </summary>
        private void dt_surgery_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return) return;
            
            tempPost();
            txteye.Text = "";
            txtsurgery.Text = "";
            refreshqry();
            
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {

            var result = MessageBox.Show("Delete Record", "Are You Sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            
            if (result == DialogResult.No)
            {
                return;
            }

            // The hidden "id" column supplies the key of the staged row, and the cast requires
            // that cell to hold a boxed int.
            int lid = (int)dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells["id"].Value;
            EyeFunction.temp_eye_followup_detailDelete(DatabaseConnection.gUserid, lid);
            refreshqry();

        }

        private void dt_date_Leave(object sender, EventArgs e)
        {
            // The box is refilled from the picker, which also restores it after txtdate_Leave
            // rejects the typed text.
            txtdate.Text = EyeFunction.ad2bs(Convert.ToDateTime(dt_date.Value.ToShortDateString()));
        }

        private void txtdate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Text that cannot be converted is refused, so the date picker keeps its earlier
                // value and the box shows it again.
                dt_date.Value = EyeFunction.bs2ad(txtdate.Text);
            }
            catch 
            {    
                MessageBox.Show("Invalid Date");
                dt_date_Leave(sender, e);
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}
