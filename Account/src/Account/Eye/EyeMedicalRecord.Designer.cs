using System.Drawing;
using System.Windows.Forms;

namespace Account.Eye
{
    partial class EyeMedicalRecord
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbldt_date = new Label();
            this.dt_date = new DateTimePicker();
            this.lblipdno = new Label();
            this.txtipdno = new TextBox();
            this.lblhospid = new Label();
            this.txthospid = new TextBox();
            this.lblpname = new Label();
            this.txtpname = new TextBox();
            this.lbladdress = new Label();
            this.txtaddress = new TextBox();
            this.lblsex = new Label();
            this.txtsex = new TextBox();
            this.lblage = new Label();
            this.txtage = new TextBox();
            this.lblpf = new Label();
            this.txtpf = new TextBox();
            this.lbldt_last_date = new Label();
            this.dt_last_date = new DateTimePicker();
            this.lblbase_unit = new Label();
            this.txtbase_unit = new TextBox();
            this.lbllast_unit_visit = new Label();
            this.txtlast_unit_visit = new TextBox();
            this.lblty = new Label();
            this.cboty = new ComboBox();
            this.lbllocation = new Label();
            this.cbolocation = new ComboBox();
            this.lbldoc = new Label();
            this.cbodoc = new ComboBox();
            this.lbleye = new Label();
            this.cboeye = new ComboBox();
            this.lblicdgroup = new Label();
            this.cboicdgroup = new ComboBox();
            this.lblicd_code = new Label();
            this.cboicd_code = new ComboBox();
            this.lblicd_description = new Label();
            this.txticd_description = new TextBox();
            this.lblallergic = new Label();
            this.txtallergic = new TextBox();
            this.lblspecific_others = new Label();
            this.txtspecific_others = new TextBox();
            this.chkcardiac = new CheckBox();
            this.chkone_eyed = new CheckBox();
            this.chkhypertensive = new CheckBox();
            this.chkasthamatic = new CheckBox();
            this.chkdiabetic = new CheckBox();
            this.chknone = new CheckBox();
            this.button1 = new Button();
            this.SuspendLayout();
            this.lbldt_date.AutoSize = true;
            this.lbldt_date.Location = new Point(10, 13);
            this.lbldt_date.Text = "Date";
            this.dt_date.Format = DateTimePickerFormat.Short;
            this.dt_date.Location = new Point(125, 10);
            this.dt_date.Name = "dt_date";
            this.dt_date.Size = new Size(150, 20);
            this.lblipdno.AutoSize = true;
            this.lblipdno.Location = new Point(10, 39);
            this.lblipdno.Text = "IPD No";
            this.txtipdno.Location = new Point(125, 36);
            this.txtipdno.Name = "txtipdno";
            this.txtipdno.Enter += new System.EventHandler(this.txtipdno_Enter);
            this.lblhospid.AutoSize = true;
            this.lblhospid.Location = new Point(10, 65);
            this.lblhospid.Text = "Hosp Id";
            this.txthospid.Location = new Point(125, 62);
            this.txthospid.Name = "txthospid";
            this.txthospid.ReadOnly = true;
            this.lblpname.AutoSize = true;
            this.lblpname.Location = new Point(10, 91);
            this.lblpname.Text = "Patient Name";
            this.txtpname.Location = new Point(125, 88);
            this.txtpname.Name = "txtpname";
            this.txtpname.ReadOnly = true;
            this.lbladdress.AutoSize = true;
            this.lbladdress.Location = new Point(10, 117);
            this.lbladdress.Text = "Address";
            this.txtaddress.Location = new Point(125, 114);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.ReadOnly = true;
            this.lblsex.AutoSize = true;
            this.lblsex.Location = new Point(10, 143);
            this.lblsex.Text = "Sex";
            this.txtsex.Location = new Point(125, 140);
            this.txtsex.Name = "txtsex";
            this.txtsex.ReadOnly = true;
            this.lblage.AutoSize = true;
            this.lblage.Location = new Point(10, 169);
            this.lblage.Text = "Age";
            this.txtage.Location = new Point(125, 166);
            this.txtage.Name = "txtage";
            this.txtage.ReadOnly = true;
            this.lblpf.AutoSize = true;
            this.lblpf.Location = new Point(10, 195);
            this.lblpf.Text = "P/F";
            this.txtpf.Location = new Point(125, 192);
            this.txtpf.Name = "txtpf";
            this.txtpf.ReadOnly = true;
            this.lbldt_last_date.AutoSize = true;
            this.lbldt_last_date.Location = new Point(10, 221);
            this.lbldt_last_date.Text = "Last Visit Date";
            this.dt_last_date.Format = DateTimePickerFormat.Short;
            this.dt_last_date.Location = new Point(125, 218);
            this.dt_last_date.Name = "dt_last_date";
            this.lblbase_unit.AutoSize = true;
            this.lblbase_unit.Location = new Point(10, 247);
            this.lblbase_unit.Text = "Base Unit";
            this.txtbase_unit.Location = new Point(125, 244);
            this.txtbase_unit.Name = "txtbase_unit";
            this.lbllast_unit_visit.AutoSize = true;
            this.lbllast_unit_visit.Location = new Point(10, 273);
            this.lbllast_unit_visit.Text = "Last Unit Visit";
            this.txtlast_unit_visit.Location = new Point(125, 270);
            this.txtlast_unit_visit.Name = "txtlast_unit_visit";
            this.lblty.AutoSize = true;
            this.lblty.Location = new Point(10, 299);
            this.lblty.Text = "Type";
            this.cboty.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboty.Location = new Point(125, 296);
            this.cboty.Name = "cboty";
            this.lbllocation.AutoSize = true;
            this.lbllocation.Location = new Point(10, 325);
            this.lbllocation.Text = "Location";
            this.cbolocation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbolocation.Location = new Point(125, 322);
            this.cbolocation.Name = "cbolocation";
            this.lbldoc.AutoSize = true;
            this.lbldoc.Location = new Point(310, 13);
            this.lbldoc.Text = "Referred By";
            this.cbodoc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbodoc.Location = new Point(425, 10);
            this.cbodoc.Name = "cbodoc";
            this.lbleye.AutoSize = true;
            this.lbleye.Location = new Point(310, 39);
            this.lbleye.Text = "Eye";
            this.cboeye.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboeye.Location = new Point(425, 36);
            this.cboeye.Name = "cboeye";
            this.lblicdgroup.AutoSize = true;
            this.lblicdgroup.Location = new Point(310, 65);
            this.lblicdgroup.Text = "ICD Group";
            this.cboicdgroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboicdgroup.Location = new Point(425, 62);
            this.cboicdgroup.Name = "cboicdgroup";
            this.cboicdgroup.SelectionChangeCommitted += new System.EventHandler(this.cboicdgroup_SelectionChangeCommitted);
            this.lblicd_code.AutoSize = true;
            this.lblicd_code.Location = new Point(310, 91);
            this.lblicd_code.Text = "ICD Code";
            this.cboicd_code.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboicd_code.Location = new Point(425, 88);
            this.cboicd_code.Name = "cboicd_code";
            this.cboicd_code.SelectedIndexChanged += new System.EventHandler(this.cboicd_code_SelectedIndexChanged);
            this.lblicd_description.AutoSize = true;
            this.lblicd_description.Location = new Point(310, 117);
            this.lblicd_description.Text = "ICD Description";
            this.txticd_description.Location = new Point(425, 114);
            this.txticd_description.Name = "txticd_description";
            this.lblallergic.AutoSize = true;
            this.lblallergic.Location = new Point(310, 143);
            this.lblallergic.Text = "Allergic";
            this.txtallergic.Location = new Point(425, 140);
            this.txtallergic.Name = "txtallergic";
            this.lblspecific_others.AutoSize = true;
            this.lblspecific_others.Location = new Point(310, 169);
            this.lblspecific_others.Text = "Specific Others";
            this.txtspecific_others.Location = new Point(425, 166);
            this.txtspecific_others.Name = "txtspecific_others";
            this.chkcardiac.Location = new Point(425, 192);
            this.chkcardiac.Name = "chkcardiac";
            this.chkcardiac.Size = new Size(200, 20);
            this.chkcardiac.Text = "Cardiac";
            this.chkcardiac.UseVisualStyleBackColor = true;
            this.chkone_eyed.Location = new Point(425, 218);
            this.chkone_eyed.Name = "chkone_eyed";
            this.chkone_eyed.Size = new Size(200, 20);
            this.chkone_eyed.Text = "One Eyed";
            this.chkone_eyed.UseVisualStyleBackColor = true;
            this.chkhypertensive.Location = new Point(425, 244);
            this.chkhypertensive.Name = "chkhypertensive";
            this.chkhypertensive.Size = new Size(200, 20);
            this.chkhypertensive.Text = "Hypertensive";
            this.chkhypertensive.UseVisualStyleBackColor = true;
            this.chkasthamatic.Location = new Point(425, 270);
            this.chkasthamatic.Name = "chkasthamatic";
            this.chkasthamatic.Size = new Size(200, 20);
            this.chkasthamatic.Text = "Asthamatic";
            this.chkasthamatic.UseVisualStyleBackColor = true;
            this.chkdiabetic.Location = new Point(425, 296);
            this.chkdiabetic.Name = "chkdiabetic";
            this.chkdiabetic.Size = new Size(200, 20);
            this.chkdiabetic.Text = "Diabetic";
            this.chkdiabetic.UseVisualStyleBackColor = true;
            this.chknone.Location = new Point(425, 322);
            this.chknone.Name = "chknone";
            this.chknone.Size = new Size(200, 20);
            this.chknone.Text = "None";
            this.chknone.UseVisualStyleBackColor = true;
            this.button1.Location = new Point(450, 360);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 28);
            this.button1.Text = "&Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EyeMedicalRecord
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(680, 400);
            this.Controls.Add(this.lbldt_date);
            this.Controls.Add(this.dt_date);
            this.Controls.Add(this.lblipdno);
            this.Controls.Add(this.txtipdno);
            this.Controls.Add(this.lblhospid);
            this.Controls.Add(this.txthospid);
            this.Controls.Add(this.lblpname);
            this.Controls.Add(this.txtpname);
            this.Controls.Add(this.lbladdress);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.lblsex);
            this.Controls.Add(this.txtsex);
            this.Controls.Add(this.lblage);
            this.Controls.Add(this.txtage);
            this.Controls.Add(this.lblpf);
            this.Controls.Add(this.txtpf);
            this.Controls.Add(this.lbldt_last_date);
            this.Controls.Add(this.dt_last_date);
            this.Controls.Add(this.lblbase_unit);
            this.Controls.Add(this.txtbase_unit);
            this.Controls.Add(this.lbllast_unit_visit);
            this.Controls.Add(this.txtlast_unit_visit);
            this.Controls.Add(this.lblty);
            this.Controls.Add(this.cboty);
            this.Controls.Add(this.lbllocation);
            this.Controls.Add(this.cbolocation);
            this.Controls.Add(this.lbldoc);
            this.Controls.Add(this.cbodoc);
            this.Controls.Add(this.lbleye);
            this.Controls.Add(this.cboeye);
            this.Controls.Add(this.lblicdgroup);
            this.Controls.Add(this.cboicdgroup);
            this.Controls.Add(this.lblicd_code);
            this.Controls.Add(this.cboicd_code);
            this.Controls.Add(this.lblicd_description);
            this.Controls.Add(this.txticd_description);
            this.Controls.Add(this.lblallergic);
            this.Controls.Add(this.txtallergic);
            this.Controls.Add(this.lblspecific_others);
            this.Controls.Add(this.txtspecific_others);
            this.Controls.Add(this.chkcardiac);
            this.Controls.Add(this.chkone_eyed);
            this.Controls.Add(this.chkhypertensive);
            this.Controls.Add(this.chkasthamatic);
            this.Controls.Add(this.chkdiabetic);
            this.Controls.Add(this.chknone);
            this.Controls.Add(this.button1);
            this.Name = "EyeMedicalRecord";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Eye Medical Record";
            this.Load += new System.EventHandler(this.EyeMedicalRecord_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lbldt_date;
        private DateTimePicker dt_date;
        private Label lblipdno;
        private TextBox txtipdno;
        private Label lblhospid;
        private TextBox txthospid;
        private Label lblpname;
        private TextBox txtpname;
        private Label lbladdress;
        private TextBox txtaddress;
        private Label lblsex;
        private TextBox txtsex;
        private Label lblage;
        private TextBox txtage;
        private Label lblpf;
        private TextBox txtpf;
        private Label lbldt_last_date;
        private DateTimePicker dt_last_date;
        private Label lblbase_unit;
        private TextBox txtbase_unit;
        private Label lbllast_unit_visit;
        private TextBox txtlast_unit_visit;
        private Label lblty;
        private ComboBox cboty;
        private Label lbllocation;
        private ComboBox cbolocation;
        private Label lbldoc;
        private ComboBox cbodoc;
        private Label lbleye;
        private ComboBox cboeye;
        private Label lblicdgroup;
        private ComboBox cboicdgroup;
        private Label lblicd_code;
        private ComboBox cboicd_code;
        private Label lblicd_description;
        private TextBox txticd_description;
        private Label lblallergic;
        private TextBox txtallergic;
        private Label lblspecific_others;
        private TextBox txtspecific_others;
        private CheckBox chkcardiac;
        private CheckBox chkone_eyed;
        private CheckBox chkhypertensive;
        private CheckBox chkasthamatic;
        private CheckBox chkdiabetic;
        private CheckBox chknone;
        private Button button1;
    }
}
