/*
 * A Windows Forms screen records one pre-operative eye examination for an admitted patient.
 * Focusing the IPD number, hospital id or P/F box opens a patient search dialog, and its static
 * fields fill the patient boxes. Load binds the twelve drop-downs from one lookup list and sets
 * both date controls from the session date. After that, each date control's Leave handler copies
 * its value to the other, one holding the bs text and one the ad value. Save requires a patient,
 * draws a serial number, asks for confirmation, inserts through EyeFunction, previews the report,
 * then reloads and clears the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Account.Eye
{
    /// <summary>
    /// Form for entering one pre-operative eye record per admitted patient. Saving stores the
    /// record under a new serial number and previews the report for that number.
    /// </summary>
    public class PreOperativeRecord : Form
    {
        /// <summary>
        /// These boxes receive the patient details copied from the search dialog. Surgery, eye and
        /// IPD number can still be typed into; name, address, age and sex are read-only.
        /// </summary>
        private TextBox txtsurgery;
        private TextBox txteye;
        private TextBox txtsex;
        private TextBox txtage;
        private TextBox txtaddress;
        private TextBox txtpname;
        private TextBox txtipdno;
        private Label label10;
        private Label label9;
        private Label label6;
        private Label label2;
        private Label label8;
        private Label label5;
        private Label label7;
        private Label label4;
        private Label label1;
        private Label label3;
        private System.Windows.Forms.TextBox txtadmit_for;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txteye_operated;
        private System.Windows.Forms.CheckBox chkone_eyed;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Each of these combos is a DropDownList bound in Load, so only listed entries can be
        /// picked; the Save handler reads their displayed Text.
        /// </summary>
        private System.Windows.Forms.ComboBox cbolens_status_r;
        private System.Windows.Forms.ComboBox cbolens_status_l;
        private System.Windows.Forms.ComboBox cbovision_unaided_r;
        private System.Windows.Forms.ComboBox cbovision_unaided_l;
        private System.Windows.Forms.ComboBox cboph_r;
        private System.Windows.Forms.ComboBox cboph_l;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtright_eye;
        private System.Windows.Forms.TextBox txtleft_eye;
        private System.Windows.Forms.ComboBox cboright_eye;
        private System.Windows.Forms.ComboBox cboleft_eye;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txttension;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cboduct;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbopupil_r;
        private System.Windows.Forms.ComboBox cbopupil_l;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtk_reading;
        private System.Windows.Forms.TextBox txtaxial_length;
        private System.Windows.Forms.TextBox txtIol_legth;
        private System.Windows.Forms.TextBox txtpi_convex;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtbi_convex;
        private System.Windows.Forms.TextBox txtspecial_instruction;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chkdiabetic;
        private System.Windows.Forms.CheckBox chkcardiac;
        private System.Windows.Forms.CheckBox chkasthamatic;
        private System.Windows.Forms.CheckBox chkhypertension;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtbp;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtbi_sugar;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtallergies;
        private System.Windows.Forms.ComboBox cbou_sugar;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txthospid;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// ddate holds the ad date passed to the insert. txtdate shows the same date as bs text
        /// under the mask 9999/99/99, and the two are synchronised only through their Leave
        /// handlers.
        /// </summary>
        private System.Windows.Forms.DateTimePicker ddate;
        private System.Windows.Forms.MaskedTextBox txtdate;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtk2;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.CheckBox chknormal;
        private System.Windows.Forms.CheckBox chkabnormal;
        /// <summary>
        /// Despite its prefix this is a read-only TextBox with TabStop off, filled with the P/F
        /// value from the search dialog and passed to the insert as the pay type.
        /// </summary>
        private System.Windows.Forms.TextBox cbopaytype;
        private System.Windows.Forms.TextBox txtaxis;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Dispose releases this container only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor only builds the controls. Lookup lists and dates are bound by the Load
        /// handler, so the drop-downs stay empty until the form is shown.
        /// </summary>
        public PreOperativeRecord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This handler is also wired to the Enter event of the read-only hospital id and P/F
        /// boxes, so focusing any of the three opens the patient search dialog. The values are read
        /// from static fields on the dialog after it closes.
        /// </summary>
        private void txtipdon_Enter(object sender, EventArgs e)
        {
            // ShowDialog blocks until the search dialog closes, so the static fields read below
            // reflect whatever it last stored.
            Hospital.IpdSeekfrm f = new Hospital.IpdSeekfrm();
            f.ShowDialog();
            // The IPD number and hospital id arrive as non-string values and are formatted with
            // ToString; the remaining fields are assigned as strings.
            txtipdno.Text = Hospital.IpdSeekfrm.ipdno1.ToString();
            txtpname.Text = Hospital.IpdSeekfrm.pname1;
            txtaddress.Text = Hospital.IpdSeekfrm.address1;
            txtsex.Text = Hospital.IpdSeekfrm.sex1;
            txthospid.Text = Hospital.IpdSeekfrm.hospid1.ToString();
            txtage.Text = Hospital.IpdSeekfrm.age;
            cbopaytype.Text = Hospital.IpdSeekfrm.pf;
            txteye.Text = Hospital.IpdSeekfrm.eye;
            txtsurgery.Text = Hospital.IpdSeekfrm.surgery_name;
            // Focus moves to the name box so this handler is not fired again at once.
            txtpname.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only the IPD number is checked. Every examination field may be left blank, in which
            // case it is passed to the insert as empty text or an unchecked flag.
            if (txtipdno.Text == "")
            {
                MessageBox.Show("Select Patient", "Pre Operative Record");
                return;
            }

            // The serial number is drawn from the "PO" sequence in preOperativeRecord.sn, limited
            // to the current firm and fiscal year. It is computed before the confirmation prompt,
            // so answering No discards it without saving.
            string vno = MyFunction.NewInvoice(DatabaseConnection.gFyPref, DatabaseConnection.gfirmType, "PO", "preOperativeRecord", "sn", "firm=" + MyFunction.FillQuoted(DatabaseConnection.gfirmCode.ToString()) + " and fy=" + MyFunction.FillQuoted(DatabaseConnection.gFyPref) + "");

            // Button2 (No) is the default, so pressing Enter on the prompt cancels rather than
            // saves.
            DialogResult MsgBoxResult = MessageBox.Show("All Information Correct", "Pre Operative Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);//The Question.                                                                                                                                                                    
            if (MsgBoxResult == DialogResult.No)
            {
                return;
            }
            // A patient has been picked above, so the IPD number and hospital id convert.
            EntityDataProjects.EyeFunction.preOperativeRecordInsert(vno,ddate.Value,
                DatabaseConnection.gfirmCode,
                DatabaseConnection.gFyPref,
                cbopaytype.Text,
                Convert.ToInt32(txtipdno.Text),
                Convert.ToInt32(txthospid.Text),
                txtsurgery.Text,
                txtadmit_for.Text,
                txteye_operated.Text,
                chkone_eyed.Checked,
                cbolens_status_r.Text,
                cbolens_status_l.Text,
                cbovision_unaided_r.Text,
                cbovision_unaided_l.Text,
                cboph_r.Text,
                cboph_l.Text,
                txtright_eye.Text,
                cboright_eye.Text,
                txtleft_eye.Text,
                cboleft_eye.Text,
                txttension.Text,
                cboduct.Text,
                cbopupil_r.Text,
                cbopupil_l.Text,
                txtk_reading.Text,
                txtaxial_length.Text,
                txtIol_legth.Text,
                txtpi_convex.Text,
                txtbi_convex.Text,
                txtspecial_instruction.Text,
                chkdiabetic.Checked,
                chkcardiac.Checked,
                chkasthamatic.Checked,
                chkhypertension.Checked,
                txtbp.Text,
                cbou_sugar.Text,
                txtbi_sugar.Text,
                txtallergies.Text,
                DatabaseConnection.gUserid,
                DateTime.Now.ToShortTimeString(),
                txtk_reading.Text,
                txtk2.Text,chknormal.Checked,
                chkabnormal.Checked,
                txtaxis.Text);
            // If the insert throws, the exception leaves this handler before this message, so no
            // report is shown and the entered values stay on the form.
            MessageBox.Show("Save Sucessfully");

            // The report is filtered by this serial number, so it shows only the record just
            // inserted.
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress, "EYEREPORT", "4",
                "", "", "", MyFunction.ad2bs(DatabaseConnection.gDate),
                DatabaseConnection.gfirmCode.ToString(), vno, "CRYSTAL", "", "Preview");
            // Reloading rebinds every drop-down and resets the date to the session date. clearText
            // runs afterwards so it can select the first U. Sugar entry of the freshly bound list.
            PreOperativeRecord_Load(sender,e);
            clearText();



        }

        /// <summary>
        /// The lookup list is fetched once and split by detail_type and right_left. Each control
        /// gets its own ToList copy, so no two combos share a binding list. A shared list would
        /// keep their selections in step.
        /// </summary>
        private void PreOperativeRecord_Load(object sender, EventArgs e)
        {
            // One call supplies the rows for every drop-down. Rows whose detail_type and
            // right_left pair matches none of the filters below are fetched but appear in no
            // control.
            List<EntityDataProjects.sp_lens_statusSelect_Result> lensStatus = EntityDataProjects.EyeFunction.LensStatusSelect("","");
            cbolens_status_r.DataSource = lensStatus.Where(o=>o.detail_type=="lens" && o.right_left=="right").ToList();
            // The combo displays detail and keeps sn as its value, but the Save handler reads
            // Text, so the displayed detail string is what gets saved, not the sn.
            cbolens_status_r.DisplayMember = "detail";
            cbolens_status_r.ValueMember = "sn";

            // If a filter matches no rows, the combo is bound to an empty list and its Text is
            // blank when the record is saved.
            cbolens_status_l.DataSource = lensStatus.Where(o => o.detail_type == "lens" && o.right_left == "left").ToList();
            cbolens_status_l.DisplayMember = "detail";
            cbolens_status_l.ValueMember = "sn";

            // Binding a non-empty list selects its first row, so after every load or reload each
            // combo starts on the first matching entry.
            cbovision_unaided_r.DataSource = lensStatus.Where(o => o.detail_type == "vision" && o.right_left == "right").ToList();
            cbovision_unaided_r.DisplayMember = "detail";
            cbovision_unaided_r.ValueMember = "sn";

            cbovision_unaided_l.DataSource = lensStatus.Where(o => o.detail_type == "vision" && o.right_left == "left").ToList();
            cbovision_unaided_l.DisplayMember = "detail";
            cbovision_unaided_l.ValueMember = "sn";

            cboph_r.DataSource = lensStatus.Where(o => o.detail_type == "ph" && o.right_left == "right").ToList();
            cboph_r.DisplayMember = "detail";
            cboph_r.ValueMember = "sn";

            cboph_l.DataSource = lensStatus.Where(o => o.detail_type == "ph" && o.right_left == "left").ToList();
            cboph_l.DisplayMember = "detail";
            cboph_l.ValueMember = "sn";

            cbopupil_r.DataSource = lensStatus.Where(o => o.detail_type == "pupil" && o.right_left == "right").ToList();
            cbopupil_r.DisplayMember = "detail";
            cbopupil_r.ValueMember = "sn";

            cbopupil_l.DataSource = lensStatus.Where(o => o.detail_type == "pupil" && o.right_left == "left").ToList();
            cbopupil_l.DisplayMember = "detail";
            cbopupil_l.ValueMember = "sn";

            cboright_eye.DataSource = lensStatus.Where(o => o.detail_type == "associate" && o.right_left == "right").ToList();
            cboright_eye.DisplayMember = "detail";
            cboright_eye.ValueMember = "sn";

            cboleft_eye.DataSource = lensStatus.Where(o => o.detail_type == "associate" && o.right_left == "left").ToList();
            cboleft_eye.DisplayMember = "detail";
            cboleft_eye.ValueMember = "sn";

            // Duct and U. Sugar have a single control each, so only the "right" rows are used for
            // them.
            cboduct.DataSource = lensStatus.Where(o => o.detail_type == "duct" && o.right_left == "right").ToList();
            cboduct.DisplayMember = "detail";
            cboduct.ValueMember = "sn";

            cbou_sugar.DataSource = lensStatus.Where(o => o.detail_type == "u_sugar" && o.right_left == "right").ToList();
            cbou_sugar.DisplayMember = "detail";
            cbou_sugar.ValueMember = "sn";

            // txtdate shows the date converted from ad. ddate.Value is the date that is actually
            // saved.
            txtdate.Text = EntityDataProjects.EyeFunction.ad2bs(DatabaseConnection.gDate);
            ddate.Value = DatabaseConnection.gDate;
            // The P/F value is filled only from the patient search.
            cbopaytype.Text = "";
        }
        /// <summary>
        /// This resets the patient and typed fields only. Drop-downs other than U. Sugar keep the
        /// selection made by the reload. The radio buttons are left as they were.
        /// </summary>
        private void clearText()
        {
            // With the IPD number cleared, a second Save press shows "Select Patient" until a new
            // patient is picked, so the same record cannot be saved twice without a new search.
            txtipdno.Text = "";
            txthospid.Text = "";
            txtpname.Text = "";
            txtage.Text = "";
            txtsex.Text = "";
            txteye.Text = "";
            txtaddress.Text = "";
            txtsurgery.Text = "";

            txtadmit_for.Text = "";
            txteye_operated.Text = "";
            chkone_eyed.Checked = false;


            
            txtright_eye.Text = "";
            txtleft_eye.Text = "";
            
            txttension.Text = "";
            

            txtk_reading.Text = "";
            txtk2.Text = "";
            txtaxis.Text = "";
            chknormal.Checked = false;
            chkabnormal.Checked = false;
            txtaxial_length.Text = "";
            txtIol_legth.Text = "";
            txtpi_convex.Text = "";
            txtbi_convex.Text = "";
            txtspecial_instruction.Text = "";

            chkdiabetic.Checked = false;
            chkcardiac.Checked = false;
            chkasthamatic.Checked = false;
            chkhypertension.Checked = false;

            // BP, blood sugar and allergies are cleared, while U. Sugar goes back to the first
            // entry of its list.
            txtbp.Text = "";
            // Setting SelectedIndex to 0 throws if no "u_sugar"/"right" rows exist, because the
            // list is then empty.
            cbou_sugar.SelectedIndex = 0;
            txtbi_sugar.Text = "";
            txtallergies.Text = "";
        }

        /// <summary>
        /// Only Leave keeps the two date controls in step. ValueChanged is not handled, so the bs
        /// text updates when focus moves off the picker rather than on each change. This method is
        /// also called from the catch in txtdate_Leave.
        /// </summary>
        private void ddate_Leave(object sender, EventArgs e)
        {
            // Converting through the short date string drops the time of day before the date is
            // converted to bs.
            txtdate.Text = EntityDataProjects.EyeFunction.ad2bs(Convert.ToDateTime(ddate.Value.ToShortDateString()));
        }

        /// <summary>
        /// The masked text is passed to bs2ad as typed. The result is then assigned to the picker.
        /// </summary>
        private void txtdate_Leave(object sender, EventArgs e)
        {

            
            // Text that is incomplete or cannot be converted from bs is refused: ddate keeps its
            // previous value and the box shows it again.
            try
            {
                // The catch has no filter, so an ArgumentOutOfRangeException from the picker is
                // also reported as "Invalid Date". That covers a converted date outside the
                // picker's Min/Max range.
                ddate.Value = EntityDataProjects.EyeFunction.bs2ad(txtdate.Text);
            }
            catch 
            {
                MessageBox.Show("Invalid Date");
                ddate_Leave(sender, e);
            }
        }

        /// <summary>
        /// disposing is true only for an explicit Dispose call. The components container and the
        /// base form's controls are released then.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides placing controls, this wires the handlers. IPD number, hospital id and P/F share
        /// txtipdon_Enter; the Save button calls button1_Click; both date controls get Leave
        /// handlers; and Load calls PreOperativeRecord_Load. txtdate has TabIndex 0 and txtipdno 1,
        /// so tabbing out of the date box lands on the IPD box and opens the search. The hospital
        /// id and P/F boxes have TabStop off, so only a click reaches their Enter handler. After
        /// the search, focus goes to the name box at TabIndex 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtsurgery = new System.Windows.Forms.TextBox();
            this.txteye = new System.Windows.Forms.TextBox();
            this.txtsex = new System.Windows.Forms.TextBox();
            this.txtage = new System.Windows.Forms.TextBox();
            this.txtaddress = new System.Windows.Forms.TextBox();
            this.txtpname = new System.Windows.Forms.TextBox();
            this.txtipdno = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtadmit_for = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txteye_operated = new System.Windows.Forms.TextBox();
            this.chkone_eyed = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbolens_status_r = new System.Windows.Forms.ComboBox();
            this.cbolens_status_l = new System.Windows.Forms.ComboBox();
            this.cbovision_unaided_r = new System.Windows.Forms.ComboBox();
            this.cbovision_unaided_l = new System.Windows.Forms.ComboBox();
            this.cboph_r = new System.Windows.Forms.ComboBox();
            this.cboph_l = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtright_eye = new System.Windows.Forms.TextBox();
            this.txtleft_eye = new System.Windows.Forms.TextBox();
            this.cboright_eye = new System.Windows.Forms.ComboBox();
            this.cboleft_eye = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txttension = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboduct = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbopupil_r = new System.Windows.Forms.ComboBox();
            this.cbopupil_l = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtk_reading = new System.Windows.Forms.TextBox();
            this.txtaxial_length = new System.Windows.Forms.TextBox();
            this.txtIol_legth = new System.Windows.Forms.TextBox();
            this.txtpi_convex = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtbi_convex = new System.Windows.Forms.TextBox();
            this.txtspecial_instruction = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.chkdiabetic = new System.Windows.Forms.CheckBox();
            this.chkcardiac = new System.Windows.Forms.CheckBox();
            this.chkasthamatic = new System.Windows.Forms.CheckBox();
            this.chkhypertension = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtbp = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtbi_sugar = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtallergies = new System.Windows.Forms.TextBox();
            this.cbou_sugar = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label36 = new System.Windows.Forms.Label();
            this.txthospid = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.ddate = new System.Windows.Forms.DateTimePicker();
            this.txtdate = new System.Windows.Forms.MaskedTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtk2 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.chknormal = new System.Windows.Forms.CheckBox();
            this.chkabnormal = new System.Windows.Forms.CheckBox();
            this.cbopaytype = new System.Windows.Forms.TextBox();
            this.txtaxis = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtsurgery
            // 
            this.txtsurgery.Location = new System.Drawing.Point(348, 98);
            this.txtsurgery.Name = "txtsurgery";
            this.txtsurgery.Size = new System.Drawing.Size(100, 20);
            this.txtsurgery.TabIndex = 3;
            // 
            // txteye
            // 
            this.txteye.Location = new System.Drawing.Point(669, 60);
            this.txteye.Name = "txteye";
            this.txteye.Size = new System.Drawing.Size(100, 20);
            this.txteye.TabIndex = 62;
            // 
            // txtsex
            // 
            this.txtsex.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtsex.Location = new System.Drawing.Point(509, 60);
            this.txtsex.Name = "txtsex";
            this.txtsex.ReadOnly = true;
            this.txtsex.Size = new System.Drawing.Size(100, 20);
            this.txtsex.TabIndex = 61;
            this.txtsex.TabStop = false;
            // 
            // txtage
            // 
            this.txtage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtage.Location = new System.Drawing.Point(348, 60);
            this.txtage.Name = "txtage";
            this.txtage.ReadOnly = true;
            this.txtage.Size = new System.Drawing.Size(100, 20);
            this.txtage.TabIndex = 60;
            this.txtage.TabStop = false;
            // 
            // txtaddress
            // 
            this.txtaddress.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtaddress.Location = new System.Drawing.Point(56, 98);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.ReadOnly = true;
            this.txtaddress.Size = new System.Drawing.Size(229, 20);
            this.txtaddress.TabIndex = 59;
            this.txtaddress.TabStop = false;
            // 
            // txtpname
            // 
            this.txtpname.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtpname.Location = new System.Drawing.Point(56, 60);
            this.txtpname.Name = "txtpname";
            this.txtpname.ReadOnly = true;
            this.txtpname.Size = new System.Drawing.Size(229, 20);
            this.txtpname.TabIndex = 2;
            // 
            // txtipdno
            // 
            this.txtipdno.Location = new System.Drawing.Point(56, 34);
            this.txtipdno.Name = "txtipdno";
            this.txtipdno.Size = new System.Drawing.Size(100, 20);
            this.txtipdno.TabIndex = 1;
            this.txtipdno.Enter += new System.EventHandler(this.txtipdon_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(295, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 51;
            this.label10.Text = "Surgery";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(617, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 53;
            this.label9.Text = "Eye";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(457, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "Sex";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(584, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = "Operation Date";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 49;
            this.label8.Text = "Address";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(296, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "Age";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 47;
            this.label7.Text = "Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 52;
            this.label4.Text = "IPD No.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "P/F";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "Admited For";
            // 
            // txtadmit_for
            // 
            this.txtadmit_for.Location = new System.Drawing.Point(73, 121);
            this.txtadmit_for.Name = "txtadmit_for";
            this.txtadmit_for.Size = new System.Drawing.Size(164, 20);
            this.txtadmit_for.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(246, 127);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 13);
            this.label11.TabIndex = 49;
            this.label11.Text = "Eye to be operated: ";
            // 
            // txteye_operated
            // 
            this.txteye_operated.Location = new System.Drawing.Point(348, 124);
            this.txteye_operated.Name = "txteye_operated";
            this.txteye_operated.Size = new System.Drawing.Size(163, 20);
            this.txteye_operated.TabIndex = 5;
            // 
            // chkone_eyed
            // 
            this.chkone_eyed.AutoSize = true;
            this.chkone_eyed.Location = new System.Drawing.Point(544, 127);
            this.chkone_eyed.Name = "chkone_eyed";
            this.chkone_eyed.Size = new System.Drawing.Size(73, 17);
            this.chkone_eyed.TabIndex = 6;
            this.chkone_eyed.Text = "One Eyed";
            this.chkone_eyed.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 177);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 49;
            this.label12.Text = "Lens Status";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(93, 157);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 49;
            this.label13.Text = "Right";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(174, 157);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(25, 13);
            this.label14.TabIndex = 49;
            this.label14.Text = "Left";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 204);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 13);
            this.label15.TabIndex = 49;
            this.label15.Text = "Vision Unaided";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 231);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 13);
            this.label16.TabIndex = 49;
            this.label16.Text = "PH/Aided";
            // 
            // cbolens_status_r
            // 
            this.cbolens_status_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbolens_status_r.FormattingEnabled = true;
            this.cbolens_status_r.Location = new System.Drawing.Point(88, 174);
            this.cbolens_status_r.Name = "cbolens_status_r";
            this.cbolens_status_r.Size = new System.Drawing.Size(68, 21);
            this.cbolens_status_r.TabIndex = 7;
            // 
            // cbolens_status_l
            // 
            this.cbolens_status_l.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbolens_status_l.FormattingEnabled = true;
            this.cbolens_status_l.Location = new System.Drawing.Point(162, 173);
            this.cbolens_status_l.Name = "cbolens_status_l";
            this.cbolens_status_l.Size = new System.Drawing.Size(68, 21);
            this.cbolens_status_l.TabIndex = 8;
            // 
            // cbovision_unaided_r
            // 
            this.cbovision_unaided_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbovision_unaided_r.FormattingEnabled = true;
            this.cbovision_unaided_r.Location = new System.Drawing.Point(88, 201);
            this.cbovision_unaided_r.Name = "cbovision_unaided_r";
            this.cbovision_unaided_r.Size = new System.Drawing.Size(68, 21);
            this.cbovision_unaided_r.TabIndex = 9;
            // 
            // cbovision_unaided_l
            // 
            this.cbovision_unaided_l.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbovision_unaided_l.FormattingEnabled = true;
            this.cbovision_unaided_l.Location = new System.Drawing.Point(162, 200);
            this.cbovision_unaided_l.Name = "cbovision_unaided_l";
            this.cbovision_unaided_l.Size = new System.Drawing.Size(68, 21);
            this.cbovision_unaided_l.TabIndex = 10;
            // 
            // cboph_r
            // 
            this.cboph_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboph_r.FormattingEnabled = true;
            this.cboph_r.Location = new System.Drawing.Point(88, 228);
            this.cboph_r.Name = "cboph_r";
            this.cboph_r.Size = new System.Drawing.Size(68, 21);
            this.cboph_r.TabIndex = 11;
            // 
            // cboph_l
            // 
            this.cboph_l.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboph_l.FormattingEnabled = true;
            this.cboph_l.Location = new System.Drawing.Point(162, 227);
            this.cboph_l.Name = "cboph_l";
            this.cboph_l.Size = new System.Drawing.Size(68, 21);
            this.cboph_l.TabIndex = 12;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(382, 157);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(105, 13);
            this.label17.TabIndex = 49;
            this.label17.Text = "Associate Conditions";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(286, 177);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 49;
            this.label18.Text = "Right Eye";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(524, 177);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 13);
            this.label19.TabIndex = 49;
            this.label19.Text = "Left Eye";
            // 
            // txtright_eye
            // 
            this.txtright_eye.Location = new System.Drawing.Point(289, 196);
            this.txtright_eye.Name = "txtright_eye";
            this.txtright_eye.Size = new System.Drawing.Size(222, 20);
            this.txtright_eye.TabIndex = 13;
            // 
            // txtleft_eye
            // 
            this.txtleft_eye.Location = new System.Drawing.Point(527, 196);
            this.txtleft_eye.Name = "txtleft_eye";
            this.txtleft_eye.Size = new System.Drawing.Size(222, 20);
            this.txtleft_eye.TabIndex = 14;
            // 
            // cboright_eye
            // 
            this.cboright_eye.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboright_eye.FormattingEnabled = true;
            this.cboright_eye.Location = new System.Drawing.Point(289, 222);
            this.cboright_eye.Name = "cboright_eye";
            this.cboright_eye.Size = new System.Drawing.Size(222, 21);
            this.cboright_eye.TabIndex = 15;
            // 
            // cboleft_eye
            // 
            this.cboleft_eye.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboleft_eye.FormattingEnabled = true;
            this.cboleft_eye.Location = new System.Drawing.Point(527, 222);
            this.cboleft_eye.Name = "cboleft_eye";
            this.cboleft_eye.Size = new System.Drawing.Size(222, 21);
            this.cboleft_eye.TabIndex = 16;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(285, 263);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 13);
            this.label20.TabIndex = 66;
            this.label20.Text = "Tension";
            // 
            // txttension
            // 
            this.txttension.Location = new System.Drawing.Point(336, 259);
            this.txttension.Name = "txttension";
            this.txttension.Size = new System.Drawing.Size(100, 20);
            this.txttension.TabIndex = 17;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(449, 263);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 13);
            this.label21.TabIndex = 66;
            this.label21.Text = "Duct";
            // 
            // cboduct
            // 
            this.cboduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboduct.FormattingEnabled = true;
            this.cboduct.Location = new System.Drawing.Point(485, 259);
            this.cboduct.Name = "cboduct";
            this.cboduct.Size = new System.Drawing.Size(68, 21);
            this.cboduct.TabIndex = 18;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(575, 263);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 13);
            this.label22.TabIndex = 66;
            this.label22.Text = "Pupil";
            // 
            // cbopupil_r
            // 
            this.cbopupil_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopupil_r.FormattingEnabled = true;
            this.cbopupil_r.Location = new System.Drawing.Point(611, 259);
            this.cbopupil_r.Name = "cbopupil_r";
            this.cbopupil_r.Size = new System.Drawing.Size(68, 21);
            this.cbopupil_r.TabIndex = 19;
            // 
            // cbopupil_l
            // 
            this.cbopupil_l.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopupil_l.FormattingEnabled = true;
            this.cbopupil_l.Location = new System.Drawing.Point(701, 259);
            this.cbopupil_l.Name = "cbopupil_l";
            this.cbopupil_l.Size = new System.Drawing.Size(68, 21);
            this.cbopupil_l.TabIndex = 20;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(631, 244);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(32, 13);
            this.label23.TabIndex = 66;
            this.label23.Text = "Right";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(717, 244);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(25, 13);
            this.label24.TabIndex = 66;
            this.label24.Text = "Left";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 289);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 13);
            this.label25.TabIndex = 52;
            this.label25.Text = "K-Reading";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 337);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(74, 13);
            this.label27.TabIndex = 49;
            this.label27.Text = "IOL Power AC";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 363);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 13);
            this.label28.TabIndex = 49;
            this.label28.Text = "A-Constant";
            // 
            // txtk_reading
            // 
            this.txtk_reading.Location = new System.Drawing.Point(92, 285);
            this.txtk_reading.Name = "txtk_reading";
            this.txtk_reading.Size = new System.Drawing.Size(78, 20);
            this.txtk_reading.TabIndex = 21;
            // 
            // txtaxial_length
            // 
            this.txtaxial_length.Location = new System.Drawing.Point(92, 309);
            this.txtaxial_length.Name = "txtaxial_length";
            this.txtaxial_length.Size = new System.Drawing.Size(78, 20);
            this.txtaxial_length.TabIndex = 22;
            // 
            // txtIol_legth
            // 
            this.txtIol_legth.Location = new System.Drawing.Point(92, 334);
            this.txtIol_legth.Name = "txtIol_legth";
            this.txtIol_legth.Size = new System.Drawing.Size(212, 20);
            this.txtIol_legth.TabIndex = 23;
            // 
            // txtpi_convex
            // 
            this.txtpi_convex.Location = new System.Drawing.Point(92, 360);
            this.txtpi_convex.Name = "txtpi_convex";
            this.txtpi_convex.Size = new System.Drawing.Size(212, 20);
            this.txtpi_convex.TabIndex = 24;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 391);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(63, 13);
            this.label29.TabIndex = 49;
            this.label29.Text = "USG Bscan";
            // 
            // txtbi_convex
            // 
            this.txtbi_convex.Location = new System.Drawing.Point(216, 387);
            this.txtbi_convex.Name = "txtbi_convex";
            this.txtbi_convex.Size = new System.Drawing.Size(166, 20);
            this.txtbi_convex.TabIndex = 25;
            // 
            // txtspecial_instruction
            // 
            this.txtspecial_instruction.Location = new System.Drawing.Point(385, 309);
            this.txtspecial_instruction.Multiline = true;
            this.txtspecial_instruction.Name = "txtspecial_instruction";
            this.txtspecial_instruction.Size = new System.Drawing.Size(299, 99);
            this.txtspecial_instruction.TabIndex = 26;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(382, 290);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(94, 13);
            this.label30.TabIndex = 66;
            this.label30.Text = "Special Instruction";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 420);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(81, 13);
            this.label31.TabIndex = 49;
            this.label31.Text = "Systemic Illness";
            // 
            // chkdiabetic
            // 
            this.chkdiabetic.AutoSize = true;
            this.chkdiabetic.Location = new System.Drawing.Point(8, 447);
            this.chkdiabetic.Name = "chkdiabetic";
            this.chkdiabetic.Size = new System.Drawing.Size(65, 17);
            this.chkdiabetic.TabIndex = 29;
            this.chkdiabetic.Text = "Diabetic";
            this.chkdiabetic.UseVisualStyleBackColor = true;
            // 
            // chkcardiac
            // 
            this.chkcardiac.AutoSize = true;
            this.chkcardiac.Location = new System.Drawing.Point(7, 470);
            this.chkcardiac.Name = "chkcardiac";
            this.chkcardiac.Size = new System.Drawing.Size(62, 17);
            this.chkcardiac.TabIndex = 30;
            this.chkcardiac.Text = "Cardiac";
            this.chkcardiac.UseVisualStyleBackColor = true;
            // 
            // chkasthamatic
            // 
            this.chkasthamatic.AutoSize = true;
            this.chkasthamatic.Location = new System.Drawing.Point(8, 493);
            this.chkasthamatic.Name = "chkasthamatic";
            this.chkasthamatic.Size = new System.Drawing.Size(78, 17);
            this.chkasthamatic.TabIndex = 31;
            this.chkasthamatic.Text = "Asthamatic";
            this.chkasthamatic.UseVisualStyleBackColor = true;
            // 
            // chkhypertension
            // 
            this.chkhypertension.AutoSize = true;
            this.chkhypertension.Location = new System.Drawing.Point(8, 516);
            this.chkhypertension.Name = "chkhypertension";
            this.chkhypertension.Size = new System.Drawing.Size(88, 17);
            this.chkhypertension.TabIndex = 32;
            this.chkhypertension.Text = "Hypertensive";
            this.chkhypertension.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(93, 448);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(21, 13);
            this.label32.TabIndex = 52;
            this.label32.Text = "BP";
            // 
            // txtbp
            // 
            this.txtbp.Location = new System.Drawing.Point(162, 445);
            this.txtbp.Name = "txtbp";
            this.txtbp.Size = new System.Drawing.Size(212, 20);
            this.txtbp.TabIndex = 33;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(93, 493);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(51, 13);
            this.label33.TabIndex = 52;
            this.label33.Text = "BI. Sugar";
            // 
            // txtbi_sugar
            // 
            this.txtbi_sugar.Location = new System.Drawing.Point(162, 490);
            this.txtbi_sugar.Name = "txtbi_sugar";
            this.txtbi_sugar.Size = new System.Drawing.Size(212, 20);
            this.txtbi_sugar.TabIndex = 35;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(93, 516);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(46, 13);
            this.label34.TabIndex = 52;
            this.label34.Text = "Allergies";
            // 
            // txtallergies
            // 
            this.txtallergies.Location = new System.Drawing.Point(162, 513);
            this.txtallergies.Name = "txtallergies";
            this.txtallergies.Size = new System.Drawing.Size(212, 20);
            this.txtallergies.TabIndex = 36;
            // 
            // cbou_sugar
            // 
            this.cbou_sugar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbou_sugar.FormattingEnabled = true;
            this.cbou_sugar.Location = new System.Drawing.Point(162, 468);
            this.cbou_sugar.Name = "cbou_sugar";
            this.cbou_sugar.Size = new System.Drawing.Size(68, 21);
            this.cbou_sugar.TabIndex = 34;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(93, 470);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(49, 13);
            this.label35.TabIndex = 52;
            this.label35.Text = "U. Sugar";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(538, 412);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(14, 13);
            this.radioButton1.TabIndex = 27;
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(626, 412);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(58, 17);
            this.radioButton2.TabIndex = 28;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Normal";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(385, 415);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(124, 13);
            this.label36.TabIndex = 52;
            this.label36.Text = "Pre-OP: Visual Prognosis";
            // 
            // txthospid
            // 
            this.txthospid.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txthospid.Location = new System.Drawing.Point(201, 34);
            this.txthospid.Name = "txthospid";
            this.txthospid.ReadOnly = true;
            this.txthospid.Size = new System.Drawing.Size(100, 20);
            this.txthospid.TabIndex = 57;
            this.txthospid.TabStop = false;
            this.txthospid.Enter += new System.EventHandler(this.txtipdon_Enter);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(159, 38);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(40, 13);
            this.label37.TabIndex = 52;
            this.label37.Text = "Hospid";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 539);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 37;
            this.button1.Text = "&Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ddate
            // 
            this.ddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ddate.Location = new System.Drawing.Point(669, 11);
            this.ddate.Name = "ddate";
            this.ddate.Size = new System.Drawing.Size(96, 20);
            this.ddate.TabIndex = 69;
            this.ddate.Leave += new System.EventHandler(this.ddate_Leave);
            // 
            // txtdate
            // 
            this.txtdate.Location = new System.Drawing.Point(669, 34);
            this.txtdate.Mask = "9999/99/99";
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(100, 20);
            this.txtdate.TabIndex = 0;
            this.txtdate.Leave += new System.EventHandler(this.txtdate_Leave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(68, 289);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(20, 13);
            this.label38.TabIndex = 52;
            this.label38.Text = "K1";
            // 
            // txtk2
            // 
            this.txtk2.Location = new System.Drawing.Point(201, 285);
            this.txtk2.Name = "txtk2";
            this.txtk2.Size = new System.Drawing.Size(71, 20);
            this.txtk2.TabIndex = 21;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(179, 289);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(20, 13);
            this.label39.TabIndex = 52;
            this.label39.Text = "K2";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 312);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(62, 13);
            this.label40.TabIndex = 52;
            this.label40.Text = "Axis Length";
            // 
            // chknormal
            // 
            this.chknormal.AutoSize = true;
            this.chknormal.Location = new System.Drawing.Point(75, 389);
            this.chknormal.Name = "chknormal";
            this.chknormal.Size = new System.Drawing.Size(59, 17);
            this.chknormal.TabIndex = 6;
            this.chknormal.Text = "Normal";
            this.chknormal.UseVisualStyleBackColor = true;
            // 
            // chkabnormal
            // 
            this.chkabnormal.AutoSize = true;
            this.chkabnormal.Location = new System.Drawing.Point(140, 389);
            this.chkabnormal.Name = "chkabnormal";
            this.chkabnormal.Size = new System.Drawing.Size(70, 17);
            this.chkabnormal.TabIndex = 6;
            this.chkabnormal.Text = "Abnormal";
            this.chkabnormal.UseVisualStyleBackColor = true;
            // 
            // cbopaytype
            // 
            this.cbopaytype.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cbopaytype.Location = new System.Drawing.Point(56, 8);
            this.cbopaytype.Name = "cbopaytype";
            this.cbopaytype.ReadOnly = true;
            this.cbopaytype.Size = new System.Drawing.Size(100, 20);
            this.cbopaytype.TabIndex = 57;
            this.cbopaytype.TabStop = false;
            this.cbopaytype.Enter += new System.EventHandler(this.txtipdon_Enter);
            // 
            // txtaxis
            // 
            this.txtaxis.Location = new System.Drawing.Point(299, 285);
            this.txtaxis.Name = "txtaxis";
            this.txtaxis.Size = new System.Drawing.Size(78, 20);
            this.txtaxis.TabIndex = 22;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(270, 288);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(26, 13);
            this.label26.TabIndex = 52;
            this.label26.Text = "Axis";
            // 
            // PreOperativeRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 564);
            this.Controls.Add(this.txtdate);
            this.Controls.Add(this.ddate);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtleft_eye);
            this.Controls.Add(this.txtright_eye);
            this.Controls.Add(this.chkhypertension);
            this.Controls.Add(this.chkasthamatic);
            this.Controls.Add(this.chkcardiac);
            this.Controls.Add(this.chkdiabetic);
            this.Controls.Add(this.chkabnormal);
            this.Controls.Add(this.chknormal);
            this.Controls.Add(this.chkone_eyed);
            this.Controls.Add(this.txtsurgery);
            this.Controls.Add(this.txteye);
            this.Controls.Add(this.txtsex);
            this.Controls.Add(this.txttension);
            this.Controls.Add(this.txtage);
            this.Controls.Add(this.txteye_operated);
            this.Controls.Add(this.txtbi_convex);
            this.Controls.Add(this.txtpi_convex);
            this.Controls.Add(this.txtspecial_instruction);
            this.Controls.Add(this.txtIol_legth);
            this.Controls.Add(this.txtadmit_for);
            this.Controls.Add(this.txtaxis);
            this.Controls.Add(this.txtaxial_length);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.txtallergies);
            this.Controls.Add(this.txtbi_sugar);
            this.Controls.Add(this.txtbp);
            this.Controls.Add(this.txtk2);
            this.Controls.Add(this.txtk_reading);
            this.Controls.Add(this.txtpname);
            this.Controls.Add(this.cbopaytype);
            this.Controls.Add(this.txthospid);
            this.Controls.Add(this.txtipdno);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbopupil_l);
            this.Controls.Add(this.cbopupil_r);
            this.Controls.Add(this.cboduct);
            this.Controls.Add(this.cbou_sugar);
            this.Controls.Add(this.cboph_l);
            this.Controls.Add(this.cboph_r);
            this.Controls.Add(this.cboleft_eye);
            this.Controls.Add(this.cboright_eye);
            this.Controls.Add(this.cbovision_unaided_l);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.cbovision_unaided_r);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.cbolens_status_l);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.cbolens_status_r);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Name = "PreOperativeRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pre-Operative Record";
            this.Load += new System.EventHandler(this.PreOperativeRecord_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
