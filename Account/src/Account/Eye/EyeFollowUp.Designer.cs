namespace Account.Eye
{
    partial class EyeFollowUp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.eye = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icdcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surgery = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surgery_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkwearing_glass = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cboPresenting_vision_R = new System.Windows.Forms.ComboBox();
            this.cbopresenting_vision_L = new System.Windows.Forms.ComboBox();
            this.txtsph_R = new System.Windows.Forms.TextBox();
            this.txtsph_l = new System.Windows.Forms.TextBox();
            this.txtcyl_R = new System.Windows.Forms.TextBox();
            this.txtcyl_l = new System.Windows.Forms.TextBox();
            this.txtaxis_r = new System.Windows.Forms.TextBox();
            this.txtaxis_l = new System.Windows.Forms.TextBox();
            this.cbobest_corrected_va_r = new System.Windows.Forms.ComboBox();
            this.cbobest_corrected_va_l = new System.Windows.Forms.ComboBox();
            this.cboph_r = new System.Windows.Forms.ComboBox();
            this.cboph_l = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtastigmatism = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtremarks = new System.Windows.Forms.TextBox();
            this.txtsurgery_name = new System.Windows.Forms.TextBox();
            this.cboeye = new System.Windows.Forms.ComboBox();
            this.cboicd_code = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.txthospid = new System.Windows.Forms.TextBox();
            this.dt_surgery_date = new System.Windows.Forms.DateTimePicker();
            this.txtdate = new System.Windows.Forms.MaskedTextBox();
            this.dt_date = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dt_last_visit_date = new System.Windows.Forms.DateTimePicker();
            this.dt_operation_date = new System.Windows.Forms.DateTimePicker();
            this.txtpf = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtsurgery
            // 
            this.txtsurgery.Location = new System.Drawing.Point(352, 99);
            this.txtsurgery.Name = "txtsurgery";
            this.txtsurgery.Size = new System.Drawing.Size(100, 20);
            this.txtsurgery.TabIndex = 5;
            // 
            // txteye
            // 
            this.txteye.Location = new System.Drawing.Point(673, 68);
            this.txteye.Name = "txteye";
            this.txteye.Size = new System.Drawing.Size(100, 20);
            this.txteye.TabIndex = 4;
            this.txteye.TabStop = false;
            // 
            // txtsex
            // 
            this.txtsex.BackColor = System.Drawing.SystemColors.Window;
            this.txtsex.Location = new System.Drawing.Point(513, 69);
            this.txtsex.Name = "txtsex";
            this.txtsex.ReadOnly = true;
            this.txtsex.Size = new System.Drawing.Size(100, 20);
            this.txtsex.TabIndex = 22;
            this.txtsex.TabStop = false;
            // 
            // txtage
            // 
            this.txtage.BackColor = System.Drawing.SystemColors.Window;
            this.txtage.Location = new System.Drawing.Point(352, 69);
            this.txtage.Name = "txtage";
            this.txtage.ReadOnly = true;
            this.txtage.Size = new System.Drawing.Size(100, 20);
            this.txtage.TabIndex = 21;
            this.txtage.TabStop = false;
            // 
            // txtaddress
            // 
            this.txtaddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtaddress.Location = new System.Drawing.Point(60, 95);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.ReadOnly = true;
            this.txtaddress.Size = new System.Drawing.Size(229, 20);
            this.txtaddress.TabIndex = 20;
            this.txtaddress.TabStop = false;
            // 
            // txtpname
            // 
            this.txtpname.BackColor = System.Drawing.SystemColors.Window;
            this.txtpname.Location = new System.Drawing.Point(60, 68);
            this.txtpname.Name = "txtpname";
            this.txtpname.ReadOnly = true;
            this.txtpname.Size = new System.Drawing.Size(229, 20);
            this.txtpname.TabIndex = 3;
            // 
            // txtipdno
            // 
            this.txtipdno.Location = new System.Drawing.Point(60, 42);
            this.txtipdno.Name = "txtipdno";
            this.txtipdno.Size = new System.Drawing.Size(100, 20);
            this.txtipdno.TabIndex = 2;
            this.txtipdno.Enter += new System.EventHandler(this.txtipdno_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(299, 103);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Surgery";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(621, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Eye";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(393, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Last Visit Date";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(461, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Sex";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Address";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(300, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Age";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "IPD No.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "P/F";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(460, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Operation Date";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.eye,
            this.id,
            this.icdcode,
            this.surgery,
            this.surgery_date});
            this.dataGridView1.Location = new System.Drawing.Point(11, 159);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(753, 227);
            this.dataGridView1.TabIndex = 25;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            // 
            // eye
            // 
            this.eye.DataPropertyName = "EYE";
            this.eye.HeaderText = "Eye";
            this.eye.Name = "eye";
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // icdcode
            // 
            this.icdcode.DataPropertyName = "ICD_CODE";
            this.icdcode.HeaderText = "ICD Code";
            this.icdcode.Name = "icdcode";
            // 
            // surgery
            // 
            this.surgery.DataPropertyName = "surgery";
            this.surgery.HeaderText = "Surgery";
            this.surgery.Name = "surgery";
            this.surgery.Width = 250;
            // 
            // surgery_date
            // 
            this.surgery_date.DataPropertyName = "surgery_date";
            this.surgery_date.HeaderText = "Surgery Date";
            this.surgery_date.Name = "surgery_date";
            // 
            // chkwearing_glass
            // 
            this.chkwearing_glass.AutoSize = true;
            this.chkwearing_glass.Location = new System.Drawing.Point(11, 392);
            this.chkwearing_glass.Name = "chkwearing_glass";
            this.chkwearing_glass.Size = new System.Drawing.Size(95, 17);
            this.chkwearing_glass.TabIndex = 11;
            this.chkwearing_glass.Text = "Wearing Glass";
            this.chkwearing_glass.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(124, 394);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "Presenting Vision";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(238, 394);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "SPH";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(315, 393);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "CYL";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(387, 396);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "Axis";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(446, 393);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 13);
            this.label16.TabIndex = 27;
            this.label16.Text = "Best corrected V/A";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(557, 394);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 13);
            this.label17.TabIndex = 27;
            this.label17.Text = "Vision with PH";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(37, 425);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "Right";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(37, 447);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(25, 13);
            this.label19.TabIndex = 27;
            this.label19.Text = "Left";
            // 
            // cboPresenting_vision_R
            // 
            this.cboPresenting_vision_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPresenting_vision_R.FormattingEnabled = true;
            this.cboPresenting_vision_R.Location = new System.Drawing.Point(127, 411);
            this.cboPresenting_vision_R.Name = "cboPresenting_vision_R";
            this.cboPresenting_vision_R.Size = new System.Drawing.Size(85, 21);
            this.cboPresenting_vision_R.TabIndex = 12;
            // 
            // cbopresenting_vision_L
            // 
            this.cbopresenting_vision_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopresenting_vision_L.FormattingEnabled = true;
            this.cbopresenting_vision_L.Location = new System.Drawing.Point(127, 438);
            this.cbopresenting_vision_L.Name = "cbopresenting_vision_L";
            this.cbopresenting_vision_L.Size = new System.Drawing.Size(85, 21);
            this.cbopresenting_vision_L.TabIndex = 18;
            // 
            // txtsph_R
            // 
            this.txtsph_R.Location = new System.Drawing.Point(218, 412);
            this.txtsph_R.Name = "txtsph_R";
            this.txtsph_R.Size = new System.Drawing.Size(71, 20);
            this.txtsph_R.TabIndex = 13;
            // 
            // txtsph_l
            // 
            this.txtsph_l.Location = new System.Drawing.Point(218, 438);
            this.txtsph_l.Name = "txtsph_l";
            this.txtsph_l.Size = new System.Drawing.Size(71, 20);
            this.txtsph_l.TabIndex = 19;
            // 
            // txtcyl_R
            // 
            this.txtcyl_R.Location = new System.Drawing.Point(295, 412);
            this.txtcyl_R.Name = "txtcyl_R";
            this.txtcyl_R.Size = new System.Drawing.Size(71, 20);
            this.txtcyl_R.TabIndex = 14;
            // 
            // txtcyl_l
            // 
            this.txtcyl_l.Location = new System.Drawing.Point(295, 438);
            this.txtcyl_l.Name = "txtcyl_l";
            this.txtcyl_l.Size = new System.Drawing.Size(71, 20);
            this.txtcyl_l.TabIndex = 20;
            // 
            // txtaxis_r
            // 
            this.txtaxis_r.Location = new System.Drawing.Point(372, 412);
            this.txtaxis_r.Name = "txtaxis_r";
            this.txtaxis_r.Size = new System.Drawing.Size(71, 20);
            this.txtaxis_r.TabIndex = 15;
            // 
            // txtaxis_l
            // 
            this.txtaxis_l.Location = new System.Drawing.Point(372, 438);
            this.txtaxis_l.Name = "txtaxis_l";
            this.txtaxis_l.Size = new System.Drawing.Size(71, 20);
            this.txtaxis_l.TabIndex = 21;
            // 
            // cbobest_corrected_va_r
            // 
            this.cbobest_corrected_va_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobest_corrected_va_r.FormattingEnabled = true;
            this.cbobest_corrected_va_r.Location = new System.Drawing.Point(449, 412);
            this.cbobest_corrected_va_r.Name = "cbobest_corrected_va_r";
            this.cbobest_corrected_va_r.Size = new System.Drawing.Size(85, 21);
            this.cbobest_corrected_va_r.TabIndex = 16;
            // 
            // cbobest_corrected_va_l
            // 
            this.cbobest_corrected_va_l.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobest_corrected_va_l.FormattingEnabled = true;
            this.cbobest_corrected_va_l.Location = new System.Drawing.Point(449, 439);
            this.cbobest_corrected_va_l.Name = "cbobest_corrected_va_l";
            this.cbobest_corrected_va_l.Size = new System.Drawing.Size(85, 21);
            this.cbobest_corrected_va_l.TabIndex = 22;
            // 
            // cboph_r
            // 
            this.cboph_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboph_r.FormattingEnabled = true;
            this.cboph_r.Location = new System.Drawing.Point(540, 412);
            this.cboph_r.Name = "cboph_r";
            this.cboph_r.Size = new System.Drawing.Size(85, 21);
            this.cboph_r.TabIndex = 17;
            // 
            // cboph_l
            // 
            this.cboph_l.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboph_l.FormattingEnabled = true;
            this.cboph_l.Location = new System.Drawing.Point(540, 439);
            this.cboph_l.Name = "cboph_l";
            this.cboph_l.Size = new System.Drawing.Size(85, 21);
            this.cboph_l.TabIndex = 23;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 474);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 13);
            this.label20.TabIndex = 8;
            this.label20.Text = "Astigmatism (In D)";
            // 
            // txtastigmatism
            // 
            this.txtastigmatism.Location = new System.Drawing.Point(127, 471);
            this.txtastigmatism.Name = "txtastigmatism";
            this.txtastigmatism.Size = new System.Drawing.Size(229, 20);
            this.txtastigmatism.TabIndex = 24;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(370, 474);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(201, 13);
            this.label21.TabIndex = 8;
            this.label21.Text = "Remarks for V/A<6/10 make V/A < 6/60";
            // 
            // txtremarks
            // 
            this.txtremarks.Location = new System.Drawing.Point(372, 490);
            this.txtremarks.Name = "txtremarks";
            this.txtremarks.Size = new System.Drawing.Size(401, 20);
            this.txtremarks.TabIndex = 25;
            // 
            // txtsurgery_name
            // 
            this.txtsurgery_name.Location = new System.Drawing.Point(255, 134);
            this.txtsurgery_name.Name = "txtsurgery_name";
            this.txtsurgery_name.Size = new System.Drawing.Size(248, 20);
            this.txtsurgery_name.TabIndex = 9;
            // 
            // cboeye
            // 
            this.cboeye.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboeye.FormattingEnabled = true;
            this.cboeye.Location = new System.Drawing.Point(11, 134);
            this.cboeye.Name = "cboeye";
            this.cboeye.Size = new System.Drawing.Size(141, 21);
            this.cboeye.TabIndex = 7;
            // 
            // cboicd_code
            // 
            this.cboicd_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboicd_code.FormattingEnabled = true;
            this.cboicd_code.Location = new System.Drawing.Point(154, 134);
            this.cboicd_code.Name = "cboicd_code";
            this.cboicd_code.Size = new System.Drawing.Size(99, 21);
            this.cboicd_code.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(11, 493);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 29;
            this.button1.Text = "&Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(174, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 13);
            this.label22.TabIndex = 11;
            this.label22.Text = "Hospid";
            // 
            // txthospid
            // 
            this.txthospid.BackColor = System.Drawing.SystemColors.Window;
            this.txthospid.Location = new System.Drawing.Point(226, 42);
            this.txthospid.Name = "txthospid";
            this.txthospid.ReadOnly = true;
            this.txthospid.Size = new System.Drawing.Size(100, 20);
            this.txthospid.TabIndex = 18;
            this.txthospid.TabStop = false;
            // 
            // dt_surgery_date
            // 
            this.dt_surgery_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_surgery_date.Location = new System.Drawing.Point(507, 134);
            this.dt_surgery_date.Name = "dt_surgery_date";
            this.dt_surgery_date.Size = new System.Drawing.Size(118, 20);
            this.dt_surgery_date.TabIndex = 10;
            this.dt_surgery_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dt_surgery_date_KeyDown);
            // 
            // txtdate
            // 
            this.txtdate.Location = new System.Drawing.Point(673, 26);
            this.txtdate.Mask = "9999/99/99";
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(100, 20);
            this.txtdate.TabIndex = 0;
            this.txtdate.Leave += new System.EventHandler(this.txtdate_Leave);
            // 
            // dt_date
            // 
            this.dt_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_date.Location = new System.Drawing.Point(673, 3);
            this.dt_date.Name = "dt_date";
            this.dt_date.Size = new System.Drawing.Size(96, 20);
            this.dt_date.TabIndex = 90;
            this.dt_date.Leave += new System.EventHandler(this.dt_date_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(588, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 89;
            this.label2.Text = "Operation Date";
            // 
            // dt_last_visit_date
            // 
            this.dt_last_visit_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_last_visit_date.Location = new System.Drawing.Point(477, 3);
            this.dt_last_visit_date.Name = "dt_last_visit_date";
            this.dt_last_visit_date.Size = new System.Drawing.Size(96, 20);
            this.dt_last_visit_date.TabIndex = 90;
            // 
            // dt_operation_date
            // 
            this.dt_operation_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_operation_date.Location = new System.Drawing.Point(540, 99);
            this.dt_operation_date.Name = "dt_operation_date";
            this.dt_operation_date.Size = new System.Drawing.Size(96, 20);
            this.dt_operation_date.TabIndex = 6;
            // 
            // txtpf
            // 
            this.txtpf.BackColor = System.Drawing.SystemColors.Window;
            this.txtpf.Location = new System.Drawing.Point(60, 13);
            this.txtpf.Name = "txtpf";
            this.txtpf.ReadOnly = true;
            this.txtpf.Size = new System.Drawing.Size(100, 20);
            this.txtpf.TabIndex = 18;
            this.txtpf.TabStop = false;
            // 
            // EyeFollowUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 517);
            this.Controls.Add(this.txtdate);
            this.Controls.Add(this.dt_operation_date);
            this.Controls.Add(this.dt_last_visit_date);
            this.Controls.Add(this.dt_date);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dt_surgery_date);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cboph_l);
            this.Controls.Add(this.cboph_r);
            this.Controls.Add(this.cbobest_corrected_va_l);
            this.Controls.Add(this.cbobest_corrected_va_r);
            this.Controls.Add(this.cbopresenting_vision_L);
            this.Controls.Add(this.cboPresenting_vision_R);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.chkwearing_glass);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txtaxis_l);
            this.Controls.Add(this.txtaxis_r);
            this.Controls.Add(this.txtcyl_l);
            this.Controls.Add(this.txtcyl_R);
            this.Controls.Add(this.txtsph_l);
            this.Controls.Add(this.txtsph_R);
            this.Controls.Add(this.txtsurgery);
            this.Controls.Add(this.txteye);
            this.Controls.Add(this.txtsex);
            this.Controls.Add(this.txtage);
            this.Controls.Add(this.txtremarks);
            this.Controls.Add(this.txtastigmatism);
            this.Controls.Add(this.txtsurgery_name);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.txtpname);
            this.Controls.Add(this.txtpf);
            this.Controls.Add(this.txthospid);
            this.Controls.Add(this.txtipdno);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboicd_code);
            this.Controls.Add(this.cboeye);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Name = "EyeFollowUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eye Follow-Up";
            this.Load += new System.EventHandler(this.EyeFollowUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtsurgery;
        private System.Windows.Forms.TextBox txteye;
        private System.Windows.Forms.TextBox txtsex;
        private System.Windows.Forms.TextBox txtage;
        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.TextBox txtpname;
        private System.Windows.Forms.TextBox txtipdno;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.CheckBox chkwearing_glass;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboPresenting_vision_R;
        private System.Windows.Forms.ComboBox cbopresenting_vision_L;
        private System.Windows.Forms.TextBox txtsph_R;
        private System.Windows.Forms.TextBox txtsph_l;
        private System.Windows.Forms.TextBox txtcyl_R;
        private System.Windows.Forms.TextBox txtcyl_l;
        private System.Windows.Forms.TextBox txtaxis_r;
        private System.Windows.Forms.TextBox txtaxis_l;
        private System.Windows.Forms.ComboBox cbobest_corrected_va_r;
        private System.Windows.Forms.ComboBox cbobest_corrected_va_l;
        private System.Windows.Forms.ComboBox cboph_r;
        private System.Windows.Forms.ComboBox cboph_l;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtastigmatism;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtremarks;
        private System.Windows.Forms.TextBox txtsurgery_name;
        private System.Windows.Forms.ComboBox cboeye;
        private System.Windows.Forms.ComboBox cboicd_code;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txthospid;
        private System.Windows.Forms.DateTimePicker dt_surgery_date;
        private System.Windows.Forms.MaskedTextBox txtdate;
        private System.Windows.Forms.DateTimePicker dt_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dt_last_visit_date;
        private System.Windows.Forms.DateTimePicker dt_operation_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn eye;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn icdcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn surgery;
        private System.Windows.Forms.DataGridViewTextBoxColumn surgery_date;
        private System.Windows.Forms.TextBox txtpf;
    }
}
