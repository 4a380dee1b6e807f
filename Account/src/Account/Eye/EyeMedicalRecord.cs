/*
 * Collects one eye medical record for an inpatient and saves it. On load, both dates start from
 * the global working date and the lookup combo boxes are filled. The ICD group filters the ICD
 * code list, and the chosen code fills the description box. Entering the IPD box opens a patient
 * search and copies its static results into the read-only patient boxes. Saving needs a patient;
 * it then takes a new record number, asks for confirmation, inserts the record, previews its
 * report and clears the patient and history fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EntityDataProjects;
using Account.Hospital;

namespace Account.Eye
{
    public partial class EyeMedicalRecord : Form
    {
        public EyeMedicalRecord()
        {
            InitializeComponent();
        }

        private void EyeMedicalRecord_Load(object sender, EventArgs e)
        {
            dt_date.Value = DatabaseConnection.gDate;
            dt_last_date.Value = DatabaseConnection.gDate;
            cboty.DataSource = EyeFunction.eye_typeSelect();
            cboty.DisplayMember = "eye_type";
            cboty.ValueMember = "sn";
            cbolocation.DataSource = EyeFunction.eye_locationSelect();
            cbolocation.DisplayMember = "location";
            cbolocation.ValueMember = "sn";
            cbodoc.DataSource = EyeFunction.RefererSelect();
            cbodoc.DisplayMember = "referer";
            cbodoc.ValueMember = "refid";
            cboeye.DataSource = EyeFunction.LensStatusSelect("eye", "right");
            cboeye.DisplayMember = "detail";
            cboeye.ValueMember = "sn";
            cboicdgroup.DataSource = EyeFunction.icdcodegroupSelect();
            cboicdgroup.DisplayMember = "Particular";
            cboicdgroup.ValueMember = "ICDGroup";
            // SelectionChangeCommitted is raised only by a user pick, not by setting DataSource,
            // so it is called here to fill the ICD code list for the first group.
            cboicdgroup_SelectionChangeCommitted(sender, e);
        }

        private void cboicdgroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var grp = cboicdgroup.SelectedItem as sp_icdcodegroupSelect_Result;
            // With no selected group, every code is kept; otherwise only codes whose ICDGroup
            // equals the group's ICDGroup.
            cboicd_code.DataSource = EyeFunction.icdcodeSelect().Where(o => grp == null || o.ICDGroup == grp.ICDGroup).ToList();
            cboicd_code.DisplayMember = "icdcode";
            cboicd_code.ValueMember = "icdcode";
        }

        private void cboicd_code_SelectedIndexChanged(object sender, EventArgs e)
        {
            var icd = cboicd_code.SelectedItem as sp_icdcodeSelect_Result;
            // With no selected code, such as after filtering to an empty list, the description is
            // cleared.
            txticd_description.Text = icd == null ? "" : icd.Particular;
        }

        private void txtipdno_Enter(object sender, EventArgs e)
        {
            var ss = new IpdSeekfrm();
            ss.ShowDialog();
            // The search result is read from static members of IpdSeekfrm after ShowDialog
            // returns; the dialog result is not checked.
            txtipdno.Text = IpdSeekfrm.ipdno1.ToString();
            txtpname.Text = IpdSeekfrm.pname1;
            txtaddress.Text = IpdSeekfrm.address1;
            txtsex.Text = IpdSeekfrm.sex1;
            txthospid.Text = IpdSeekfrm.hospid1.ToString();
            txtage.Text = IpdSeekfrm.age;
            txtpf.Text = IpdSeekfrm.pf;
            // Focus leaves the IPD box, so entering it again reopens the search.
            txtpname.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (txtipdno.Text == "")
            {
                MessageBox.Show("Select Patient", "Eye Medical Record");
                return;
            }
            // The number is scoped by firm code and fiscal-year prefix under type "MR", and is
            // taken before the confirmation, so answering No saves nothing.
            string vno = MyFunction.NewInvoice(DatabaseConnection.gFyPref, DatabaseConnection.gfirmType, "MR", "eye_medical_record", "sn", "firm=" + MyFunction.FillQuoted(DatabaseConnection.gfirmCode.ToString()) + " and fy=" + MyFunction.FillQuoted(DatabaseConnection.gFyPref));
            var result = MessageBox.Show("All Information Correct", "Eye Medical Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }
            // IPD and hospital numbers go through Convert.ToInt32, so they must hold whole
            // numbers; type, eye and ICD code are saved by displayed text, location and referrer
            // by selected value.
            EyeFunction.eye_medical_insert(vno, DatabaseConnection.gFyPref, DatabaseConnection.gfirmCode, txtpf.Text, dt_date.Value, dt_last_date.Value,
                Convert.ToInt32(txtipdno.Text), Convert.ToInt32(txthospid.Text), txtbase_unit.Text, txtlast_unit_visit.Text,
                chkcardiac.Checked, chkone_eyed.Checked, chkhypertensive.Checked, chkasthamatic.Checked, chkdiabetic.Checked, chknone.Checked,
                txtallergic.Text, txtspecific_others.Text, DateTime.Now.ToShortTimeString(), cboty.Text, Convert.ToInt32(cbolocation.SelectedValue),
                Convert.ToInt32(cbodoc.SelectedValue), cboeye.Text, cboicd_code.Text, txticd_description.Text, DatabaseConnection.gUserid);
            MessageBox.Show("Save Sucessfully");
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress, "EYEREPORT", "2", "", "", "", MyFunction.ad2bs(DatabaseConnection.gDate),
                DatabaseConnection.gfirmCode.ToString(), vno, "CRYSTAL", "", "Preview");
            // Dates, combo boxes and the ICD description are not cleared and carry over to the
            // next record.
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
            txtpf.Text = "";
            txtbase_unit.Text = "";
            txtlast_unit_visit.Text = "";
            txtallergic.Text = "";
            txtspecific_others.Text = "";
            chkcardiac.Checked = false;
            chkone_eyed.Checked = false;
            chkhypertensive.Checked = false;
            chkasthamatic.Checked = false;
            chkdiabetic.Checked = false;
            chknone.Checked = false;
        }
    }
}
