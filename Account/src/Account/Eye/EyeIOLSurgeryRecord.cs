/*
 * Records an intraocular-lens surgery entry for an inpatient. On load, each drop-down is filled
 * from one lens-status query, split by detail type; entering the IPD box opens a patient search
 * whose static results fill the patient fields. The operation date lives in two controls kept in
 * step by their Leave handlers: the picker ddate holds the value that is saved, and the masked box
 * txtdate shows it through EyeFunction.ad2bs and is read back through bs2ad. Saving computes a new
 * number, asks for confirmation, inserts the record, previews a report for that number and then
 * clears the form.
 */
using Account.Hospital;
using EntityDataProjects;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Account.Eye
{

    public partial class EyeIOLSurgeryRecord : Form
    {
        /// <summary>
        /// InitializeComponent builds the controls and wires every handler, including Load, which
        /// fills the combos.
        /// </summary>
        public EyeIOLSurgeryRecord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared TextChanged handler of the suture count, others and remarks boxes; its body is
        /// empty, so typing in them has no side effect.
        /// </summary>
        private void textBox10_TextChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // An empty IPD number is the only input checked here; the other fields go to the
            // insert as they stand.
            if (txtipdno.Text == "")
            {
                MessageBox.Show("Select Patient", "IOL Surgery Record");
                return;
            }
            // The number takes the "SR" prefix and is based on the sn column of
            // eyeIOLSurgeryRecord for the current firm and fiscal year. It is computed before the
            // question below, so answering No just drops it.
            string vno = MyFunction.NewInvoice(DatabaseConnection.gFyPref, DatabaseConnection.gfirmType, "SR", "eyeIOLSurgeryRecord", "sn", "firm=" + MyFunction.FillQuoted(DatabaseConnection.gfirmCode.ToString()) + " and fy=" + MyFunction.FillQuoted(DatabaseConnection.gFyPref));
            // Button2 (No) is the default, so pressing Enter cancels the save.
            DialogResult result = MessageBox.Show("All Information Correct", "IOL Surgery Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }
            // The stored operation date comes from ddate, not from the masked text box, so it
            // depends on txtdate_Leave having synced the two. Convert.ToInt32 throws if the nurse
            // list is empty.
            EyeFunction.eyeIOLSurgeryRecordInsert(vno, DatabaseConnection.gFyPref, DatabaseConnection.gfirmCode, DatabaseConnection.gUserid, DateTime.Now.ToShortTimeString(), ddate.Value, txtpf.Text, Convert.ToInt32(txtipdno.Text), Convert.ToInt32(txthospid.Text)
                , txtsurgery.Text, cbogivenby.Text, Convert.ToInt32(cboasst_nurse.SelectedValue), txtcaseno.Text, chkiol.Checked, chknon_iol.Checked, chkinthebag.Checked, chksulcus.Checked, chkac.Checked, cbosection.Text, cboextraction.Text, cbocapsulotomy.Text, cboLridectomy.Text, cboiolmodel.Text
                , cbomanufacture.Text, cbopower.Text, txtserial.Text, cbosucture_type.Text, cbosucturematerial.Text, txtno_of_sutures.Text, txtothers.Text, txtremarks.Text,
                txtcomplication.Text, txtanesthesia_type.Text, txtsurgeon.Text, txttheater.Text);
            MessageBox.Show("Save Sucessfully");

             // Previews the report for the number just saved, passing the global date in its
             // converted form.
             ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress, "EYEREPORT", "1", "", "", "", MyFunction.ad2bs(DatabaseConnection.gDate),
                    DatabaseConnection.gfirmCode.ToString(), vno, "CRYSTAL", "", "Preview");
            // Only text boxes are reset; combo selections, radio buttons and both date controls
            // keep their values for the next entry.
            clearText();
            
        }

        /// <summary>
        /// Runs each time the IPD box gains focus: the search dialog is shown modally, and its
        /// static fields are then copied into the patient boxes, with ids turned into text.
        /// </summary>
        private void txtipdno_Enter(object sender, EventArgs e)
        {
            IpdSeekfrm obj = new IpdSeekfrm();
            obj.ShowDialog();
            txtipdno.Text = IpdSeekfrm.ipdno1.ToString();
            txtpname.Text = IpdSeekfrm.pname1;
            txtaddress.Text = IpdSeekfrm.address1;
            txtsex.Text = IpdSeekfrm.sex1;
            txthospid.Text = IpdSeekfrm.hospid1.ToString();
            txtage.Text = IpdSeekfrm.age;
            txtpf.Text = IpdSeekfrm.pf;
            txteye.Text = IpdSeekfrm.eye;
            txtsurgery.Text = IpdSeekfrm.surgery_name;
            // Moves focus to the read-only name box, so the search does not open again until the
            // user returns to the IPD box.
            txtpname.Focus();
        }

        private void clearText()
        {

            txtpf.Text = "";
            txtipdno.Text = "";
            txthospid.Text = "";
            txtpname.Text = "";
            txtage.Text = "";
            txtsex.Text = "";
            txteye.Text = "";
            txtaddress.Text = "";
            txtsurgery.Text = "";
            txtcaseno.Text = "";
            txtserial.Text = "";
            txtno_of_sutures.Text = "";
            txtothers.Text = "";
            txtremarks.Text = "";
            txtcomplication.Text = "";

            txttheater.Text = "";
            txtanesthesia_type.Text = "";
            txtsurgeon.Text = "";
            
        }

        private void EyeIOLSurgeryRecord_Load(object sender, EventArgs e)
        {
            txtpf.Text = "";
            // Rows are fetched once with two empty arguments and filtered in memory. Each combo
            // gets the rows of one detail_type whose right_left is "right", shows detail and holds
            // sn as its value.
            List<sp_lens_statusSelect_Result> rec = EntityDataProjects.EyeFunction.LensStatusSelect("","");
            cbogivenby.DataSource = rec.Where(o => o.detail_type == "givenby"&& o.right_left=="right").ToList();
            cbogivenby.DisplayMember = "detail";
            cbogivenby.ValueMember = "sn";

            cboasst_nurse.DataSource = rec.Where(o => o.detail_type == "asst_nurse" && o.right_left == "right").ToList();
            cboasst_nurse.DisplayMember = "detail";
            cboasst_nurse.ValueMember = "sn";

            cbosection.DataSource = rec.Where(o => o.detail_type == "section" && o.right_left == "right").ToList();
            cbosection.DisplayMember = "detail";
            cbosection.ValueMember = "sn";

            cboextraction.DataSource = rec.Where(o => o.detail_type == "extraction" && o.right_left == "right").ToList();
            cboextraction.DisplayMember = "detail";
            cboextraction.ValueMember = "sn";

            cbocapsulotomy.DataSource = rec.Where(o => o.detail_type == "capsulotomy" && o.right_left == "right").ToList();
            cbocapsulotomy.DisplayMember = "detail";
            cbocapsulotomy.ValueMember = "sn";

            cboLridectomy.DataSource = rec.Where(o => o.detail_type == "lridectomy" && o.right_left == "right").ToList();
            cboLridectomy.DisplayMember = "detail";
            cboLridectomy.ValueMember = "sn";

            cboiolmodel.DataSource = rec.Where(o => o.detail_type == "iolmodel" && o.right_left == "right").ToList();
            cboiolmodel.DisplayMember = "detail";
            cboiolmodel.ValueMember = "sn";

            cbomanufacture.DataSource = rec.Where(o => o.detail_type == "manufacture" && o.right_left == "right").ToList();
            cbomanufacture.DisplayMember = "detail";
            cbomanufacture.ValueMember = "sn";

            cbopower.DataSource = rec.Where(o => o.detail_type == "power" && o.right_left == "right").ToList();
            cbopower.DisplayMember = "detail";
            cbopower.ValueMember = "sn";

            cbosucture_type.DataSource = rec.Where(o => o.detail_type == "sucture_type" && o.right_left == "right").ToList();
            cbosucture_type.DisplayMember = "detail";
            cbosucture_type.ValueMember = "sn";

            cbosucturematerial.DataSource = rec.Where(o => o.detail_type == "sucturematerial" && o.right_left == "right").ToList();
            cbosucturematerial.DisplayMember = "detail";
            cbosucturematerial.ValueMember = "sn";

            // Both date controls start from the global date: the masked box in converted form and
            // the picker as a DateTime.
            txtdate.Text = EyeFunction.ad2bs(DatabaseConnection.gDate);
            ddate.Value = DatabaseConnection.gDate;
        }

        private void ddate_Leave(object sender, EventArgs e)
        {
            // Formatting the picker value as a short date and parsing it back drops the time of
            // day before conversion.
            txtdate.Text = EyeFunction.ad2bs(Convert.ToDateTime(ddate.Value.ToShortDateString()));
        }

        /// <summary>
        /// Turns the typed date back into the picker value. A date that cannot be converted is
        /// refused: the picker keeps its previous date and the box shows it again.
        /// </summary>
        private void txtdate_Leave(object sender, EventArgs e)
        {
            try
            {
                ddate.Value = EyeFunction.bs2ad(txtdate.Text);
            }
            catch
            {
                MessageBox.Show("Invalid Date");
                ddate_Leave(sender, e);
            }
        }
    }
}
