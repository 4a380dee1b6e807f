namespace Account.Eye
{
    partial class EyeIOLSurgeryRecord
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
            this.label11 = new System.Windows.Forms.Label();
            this.cbogivenby = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cboasst_nurse = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtcaseno = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbosection = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cboextraction = new System.Windows.Forms.ComboBox();
            this.cbocapsulotomy = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboLridectomy = new System.Windows.Forms.ComboBox();
            this.chkiol = new System.Windows.Forms.RadioButton();
            this.chknon_iol = new System.Windows.Forms.RadioButton();
            this.chkinthebag = new System.Windows.Forms.RadioButton();
            this.chksulcus = new System.Windows.Forms.RadioButton();
            this.chkac = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.cboiolmodel = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbomanufacture = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbopower = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtserial = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cbosucture_type = new System.Windows.Forms.ComboBox();
            this.cbosucturematerial = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtno_of_sutures = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtcomplication = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtothers = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtremarks = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.txthospid = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ddate = new System.Windows.Forms.DateTimePicker();
            this.txtdate = new System.Windows.Forms.MaskedTextBox();
            this.txtanesthesia_type = new System.Windows.Forms.TextBox();
            this.txtsurgeon = new System.Windows.Forms.TextBox();
            this.txttheater = new System.Windows.Forms.TextBox();
            this.txtpf = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtsurgery
            // 
            this.txtsurgery.Location = new System.Drawing.Point(356, 93);
            this.txtsurgery.Name = "txtsurgery";
            this.txtsurgery.Size = new System.Drawing.Size(100, 20);
            this.txtsurgery.TabIndex = 4;
            // 
            // txteye
            // 
            this.txteye.Location = new System.Drawing.Point(517, 94);
            this.txteye.Name = "txteye";
            this.txteye.Size = new System.Drawing.Size(100, 20);
            this.txteye.TabIndex = 5;
            // 
            // txtsex
            // 
            this.txtsex.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtsex.Location = new System.Drawing.Point(517, 63);
            this.txtsex.Name = "txtsex";
            this.txtsex.ReadOnly = true;
            this.txtsex.Size = new System.Drawing.Size(100, 20);
            this.txtsex.TabIndex = 79;
            this.txtsex.TabStop = false;
            // 
            // txtage
            // 
            this.txtage.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtage.Location = new System.Drawing.Point(356, 63);
            this.txtage.Name = "txtage";
            this.txtage.ReadOnly = true;
            this.txtage.Size = new System.Drawing.Size(100, 20);
            this.txtage.TabIndex = 78;
            this.txtage.TabStop = false;
            // 
            // txtaddress
            // 
            this.txtaddress.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtaddress.Location = new System.Drawing.Point(64, 89);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.ReadOnly = true;
            this.txtaddress.Size = new System.Drawing.Size(229, 20);
            this.txtaddress.TabIndex = 77;
            this.txtaddress.TabStop = false;
            // 
            // txtpname
            // 
            this.txtpname.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtpname.Location = new System.Drawing.Point(64, 62);
            this.txtpname.Name = "txtpname";
            this.txtpname.ReadOnly = true;
            this.txtpname.Size = new System.Drawing.Size(229, 20);
            this.txtpname.TabIndex = 3;
            // 
            // txtipdno
            // 
            this.txtipdno.Location = new System.Drawing.Point(64, 36);
            this.txtipdno.Name = "txtipdno";
            this.txtipdno.Size = new System.Drawing.Size(100, 20);
            this.txtipdno.TabIndex = 2;
            this.txtipdno.Enter += new System.EventHandler(this.txtipdno_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(303, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 69;
            this.label10.Text = "Surgery";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(465, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 71;
            this.label9.Text = "Eye";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(465, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 68;
            this.label6.Text = "Sex";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(432, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 73;
            this.label2.Text = "Operation Date";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 67;
            this.label8.Text = "Address";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(304, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 66;
            this.label5.Text = "Age";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 65;
            this.label7.Text = "Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 70;
            this.label4.Text = "IPD No.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "P/F";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "Anesthesia Type";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 160);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 67;
            this.label11.Text = "Given By";
            // 
            // cbogivenby
            // 
            this.cbogivenby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbogivenby.FormattingEnabled = true;
            this.cbogivenby.Location = new System.Drawing.Point(82, 157);
            this.cbogivenby.Name = "cbogivenby";
            this.cbogivenby.Size = new System.Drawing.Size(121, 21);
            this.cbogivenby.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(221, 132);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 67;
            this.label12.Text = "Surgeon";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(221, 157);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 67;
            this.label13.Text = "Asst. Nurse";
            // 
            // cboasst_nurse
            // 
            this.cboasst_nurse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboasst_nurse.FormattingEnabled = true;
            this.cboasst_nurse.Location = new System.Drawing.Point(288, 154);
            this.cboasst_nurse.Name = "cboasst_nurse";
            this.cboasst_nurse.Size = new System.Drawing.Size(121, 21);
            this.cboasst_nurse.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(443, 132);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 13);
            this.label14.TabIndex = 67;
            this.label14.Text = "Theater";
            // 
            // txtcaseno
            // 
            this.txtcaseno.Location = new System.Drawing.Point(498, 157);
            this.txtcaseno.Name = "txtcaseno";
            this.txtcaseno.Size = new System.Drawing.Size(100, 20);
            this.txtcaseno.TabIndex = 8;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(443, 160);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 67;
            this.label15.Text = "Case No.";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 201);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 67;
            this.label16.Text = "Section";
            // 
            // cbosection
            // 
            this.cbosection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosection.FormattingEnabled = true;
            this.cbosection.Location = new System.Drawing.Point(82, 198);
            this.cbosection.Name = "cbosection";
            this.cbosection.Size = new System.Drawing.Size(121, 21);
            this.cbosection.TabIndex = 9;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 228);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 13);
            this.label17.TabIndex = 67;
            this.label17.Text = "Extraction";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 255);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(67, 13);
            this.label18.TabIndex = 67;
            this.label18.Text = "Capsulotomy";
            // 
            // cboextraction
            // 
            this.cboextraction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboextraction.FormattingEnabled = true;
            this.cboextraction.Location = new System.Drawing.Point(82, 225);
            this.cboextraction.Name = "cboextraction";
            this.cboextraction.Size = new System.Drawing.Size(121, 21);
            this.cboextraction.TabIndex = 12;
            // 
            // cbocapsulotomy
            // 
            this.cbocapsulotomy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocapsulotomy.FormattingEnabled = true;
            this.cbocapsulotomy.Location = new System.Drawing.Point(82, 252);
            this.cbocapsulotomy.Name = "cbocapsulotomy";
            this.cbocapsulotomy.Size = new System.Drawing.Size(121, 21);
            this.cbocapsulotomy.TabIndex = 13;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 282);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 67;
            this.label19.Text = "Iridectomy";
            // 
            // cboLridectomy
            // 
            this.cboLridectomy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLridectomy.FormattingEnabled = true;
            this.cboLridectomy.Location = new System.Drawing.Point(82, 279);
            this.cboLridectomy.Name = "cboLridectomy";
            this.cboLridectomy.Size = new System.Drawing.Size(121, 21);
            this.cboLridectomy.TabIndex = 16;
            // 
            // chkiol
            // 
            this.chkiol.AutoSize = true;
            this.chkiol.Location = new System.Drawing.Point(15, 13);
            this.chkiol.Name = "chkiol";
            this.chkiol.Size = new System.Drawing.Size(42, 17);
            this.chkiol.TabIndex = 83;
            this.chkiol.TabStop = true;
            this.chkiol.Text = "IOL";
            this.chkiol.UseVisualStyleBackColor = true;
            // 
            // chknon_iol
            // 
            this.chknon_iol.AutoSize = true;
            this.chknon_iol.Location = new System.Drawing.Point(74, 13);
            this.chknon_iol.Name = "chknon_iol";
            this.chknon_iol.Size = new System.Drawing.Size(65, 17);
            this.chknon_iol.TabIndex = 83;
            this.chknon_iol.TabStop = true;
            this.chknon_iol.Text = "Non IOL";
            this.chknon_iol.UseVisualStyleBackColor = true;
            // 
            // chkinthebag
            // 
            this.chkinthebag.AutoSize = true;
            this.chkinthebag.Location = new System.Drawing.Point(6, 15);
            this.chkinthebag.Name = "chkinthebag";
            this.chkinthebag.Size = new System.Drawing.Size(73, 17);
            this.chkinthebag.TabIndex = 9;
            this.chkinthebag.TabStop = true;
            this.chkinthebag.Text = "In the bag";
            this.chkinthebag.UseVisualStyleBackColor = true;
            // 
            // chksulcus
            // 
            this.chksulcus.AutoSize = true;
            this.chksulcus.Location = new System.Drawing.Point(82, 15);
            this.chksulcus.Name = "chksulcus";
            this.chksulcus.Size = new System.Drawing.Size(57, 17);
            this.chksulcus.TabIndex = 83;
            this.chksulcus.TabStop = true;
            this.chksulcus.Text = "Sulcus";
            this.chksulcus.UseVisualStyleBackColor = true;
            // 
            // chkac
            // 
            this.chkac.AutoSize = true;
            this.chkac.Location = new System.Drawing.Point(145, 15);
            this.chkac.Name = "chkac";
            this.chkac.Size = new System.Drawing.Size(39, 17);
            this.chkac.TabIndex = 83;
            this.chkac.TabStop = true;
            this.chkac.Text = "AC";
            this.chkac.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(221, 257);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 13);
            this.label21.TabIndex = 67;
            this.label21.Text = "IOL Model";
            // 
            // cboiolmodel
            // 
            this.cboiolmodel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboiolmodel.FormattingEnabled = true;
            this.cboiolmodel.Location = new System.Drawing.Point(288, 254);
            this.cboiolmodel.Name = "cboiolmodel";
            this.cboiolmodel.Size = new System.Drawing.Size(121, 21);
            this.cboiolmodel.TabIndex = 14;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(420, 257);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 13);
            this.label22.TabIndex = 67;
            this.label22.Text = "Manufacture";
            // 
            // cbomanufacture
            // 
            this.cbomanufacture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomanufacture.FormattingEnabled = true;
            this.cbomanufacture.Location = new System.Drawing.Point(487, 254);
            this.cbomanufacture.Name = "cbomanufacture";
            this.cbomanufacture.Size = new System.Drawing.Size(121, 21);
            this.cbomanufacture.TabIndex = 15;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(221, 284);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(37, 13);
            this.label23.TabIndex = 67;
            this.label23.Text = "Power";
            // 
            // cbopower
            // 
            this.cbopower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopower.FormattingEnabled = true;
            this.cbopower.Location = new System.Drawing.Point(288, 281);
            this.cbopower.Name = "cbopower";
            this.cbopower.Size = new System.Drawing.Size(121, 21);
            this.cbopower.TabIndex = 17;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(423, 287);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 13);
            this.label24.TabIndex = 67;
            this.label24.Text = "Serial No.";
            // 
            // txtserial
            // 
            this.txtserial.Location = new System.Drawing.Point(487, 284);
            this.txtserial.Name = "txtserial";
            this.txtserial.Size = new System.Drawing.Size(100, 20);
            this.txtserial.TabIndex = 18;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(203, 325);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 13);
            this.label25.TabIndex = 67;
            this.label25.Text = "Suture Material";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 325);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 13);
            this.label26.TabIndex = 67;
            this.label26.Text = "Sucture Type";
            // 
            // cbosucture_type
            // 
            this.cbosucture_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosucture_type.FormattingEnabled = true;
            this.cbosucture_type.Location = new System.Drawing.Point(82, 321);
            this.cbosucture_type.Name = "cbosucture_type";
            this.cbosucture_type.Size = new System.Drawing.Size(121, 21);
            this.cbosucture_type.TabIndex = 19;
            // 
            // cbosucturematerial
            // 
            this.cbosucturematerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosucturematerial.FormattingEnabled = true;
            this.cbosucturematerial.Location = new System.Drawing.Point(288, 321);
            this.cbosucturematerial.Name = "cbosucturematerial";
            this.cbosucturematerial.Size = new System.Drawing.Size(121, 21);
            this.cbosucturematerial.TabIndex = 20;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(412, 325);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(75, 13);
            this.label27.TabIndex = 67;
            this.label27.Text = "No. of Sutures";
            // 
            // txtno_of_sutures
            // 
            this.txtno_of_sutures.Location = new System.Drawing.Point(487, 321);
            this.txtno_of_sutures.Name = "txtno_of_sutures";
            this.txtno_of_sutures.Size = new System.Drawing.Size(100, 20);
            this.txtno_of_sutures.TabIndex = 21;
            this.txtno_of_sutures.TextChanged += new System.EventHandler(this.textBox10_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 382);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 13);
            this.label28.TabIndex = 67;
            this.label28.Text = "Complication";
            // 
            // txtcomplication
            // 
            this.txtcomplication.Location = new System.Drawing.Point(82, 379);
            this.txtcomplication.Multiline = true;
            this.txtcomplication.Name = "txtcomplication";
            this.txtcomplication.Size = new System.Drawing.Size(505, 85);
            this.txtcomplication.TabIndex = 24;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(7, 355);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 13);
            this.label29.TabIndex = 67;
            this.label29.Text = "Others:";
            // 
            // txtothers
            // 
            this.txtothers.Location = new System.Drawing.Point(82, 352);
            this.txtothers.Name = "txtothers";
            this.txtothers.Size = new System.Drawing.Size(248, 20);
            this.txtothers.TabIndex = 22;
            this.txtothers.TextChanged += new System.EventHandler(this.textBox10_TextChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(336, 356);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 13);
            this.label30.TabIndex = 67;
            this.label30.Text = "Remarks";
            // 
            // txtremarks
            // 
            this.txtremarks.Location = new System.Drawing.Point(385, 356);
            this.txtremarks.Name = "txtremarks";
            this.txtremarks.Size = new System.Drawing.Size(202, 20);
            this.txtremarks.TabIndex = 23;
            this.txtremarks.TextChanged += new System.EventHandler(this.textBox10_TextChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(4, 469);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 25;
            this.button1.Text = "&Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(172, 41);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(40, 13);
            this.label31.TabIndex = 70;
            this.label31.Text = "Hospid";
            // 
            // txthospid
            // 
            this.txthospid.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txthospid.Location = new System.Drawing.Point(224, 37);
            this.txthospid.Name = "txthospid";
            this.txthospid.ReadOnly = true;
            this.txthospid.Size = new System.Drawing.Size(100, 20);
            this.txthospid.TabIndex = 75;
            this.txthospid.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkinthebag);
            this.groupBox1.Controls.Add(this.chksulcus);
            this.groupBox1.Controls.Add(this.chkac);
            this.groupBox1.Location = new System.Drawing.Point(411, 193);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 39);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "IOL";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkiol);
            this.groupBox2.Controls.Add(this.chknon_iol);
            this.groupBox2.Location = new System.Drawing.Point(209, 193);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 40);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            // 
            // ddate
            // 
            this.ddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ddate.Location = new System.Drawing.Point(517, 6);
            this.ddate.Name = "ddate";
            this.ddate.Size = new System.Drawing.Size(96, 20);
            this.ddate.TabIndex = 87;
            this.ddate.Leave += new System.EventHandler(this.ddate_Leave);
            // 
            // txtdate
            // 
            this.txtdate.Location = new System.Drawing.Point(517, 29);
            this.txtdate.Mask = "9999/99/99";
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(97, 20);
            this.txtdate.TabIndex = 0;
            this.txtdate.Leave += new System.EventHandler(this.txtdate_Leave);
            // 
            // txtanesthesia_type
            // 
            this.txtanesthesia_type.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtanesthesia_type.Location = new System.Drawing.Point(95, 131);
            this.txtanesthesia_type.Name = "txtanesthesia_type";
            this.txtanesthesia_type.Size = new System.Drawing.Size(120, 20);
            this.txtanesthesia_type.TabIndex = 77;
            this.txtanesthesia_type.TabStop = false;
            // 
            // txtsurgeon
            // 
            this.txtsurgeon.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtsurgeon.Location = new System.Drawing.Point(289, 129);
            this.txtsurgeon.Name = "txtsurgeon";
            this.txtsurgeon.Size = new System.Drawing.Size(120, 20);
            this.txtsurgeon.TabIndex = 77;
            this.txtsurgeon.TabStop = false;
            // 
            // txttheater
            // 
            this.txttheater.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txttheater.Location = new System.Drawing.Point(498, 131);
            this.txttheater.Name = "txttheater";
            this.txttheater.Size = new System.Drawing.Size(120, 20);
            this.txttheater.TabIndex = 77;
            this.txttheater.TabStop = false;
            // 
            // txtpf
            // 
            this.txtpf.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtpf.Location = new System.Drawing.Point(64, 7);
            this.txtpf.Name = "txtpf";
            this.txtpf.ReadOnly = true;
            this.txtpf.Size = new System.Drawing.Size(100, 20);
            this.txtpf.TabIndex = 75;
            this.txtpf.TabStop = false;
            // 
            // EyeIOLSurgeryRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 494);
            this.Controls.Add(this.txtdate);
            this.Controls.Add(this.ddate);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cbomanufacture);
            this.Controls.Add(this.cbosucturematerial);
            this.Controls.Add(this.cbopower);
            this.Controls.Add(this.cboiolmodel);
            this.Controls.Add(this.cboasst_nurse);
            this.Controls.Add(this.cbosucture_type);
            this.Controls.Add(this.cboLridectomy);
            this.Controls.Add(this.cbocapsulotomy);
            this.Controls.Add(this.cboextraction);
            this.Controls.Add(this.cbosection);
            this.Controls.Add(this.cbogivenby);
            this.Controls.Add(this.txtserial);
            this.Controls.Add(this.txtremarks);
            this.Controls.Add(this.txtothers);
            this.Controls.Add(this.txtno_of_sutures);
            this.Controls.Add(this.txtcaseno);
            this.Controls.Add(this.txtsurgery);
            this.Controls.Add(this.txteye);
            this.Controls.Add(this.txtsex);
            this.Controls.Add(this.txtage);
            this.Controls.Add(this.txtcomplication);
            this.Controls.Add(this.txttheater);
            this.Controls.Add(this.txtsurgeon);
            this.Controls.Add(this.txtanesthesia_type);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.txtpname);
            this.Controls.Add(this.txtpf);
            this.Controls.Add(this.txthospid);
            this.Controls.Add(this.txtipdno);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Name = "EyeIOLSurgeryRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EyeIOLSurgeryRecord";
            this.Load += new System.EventHandler(this.EyeIOLSurgeryRecord_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtsurgery;
        private System.Windows.Forms.TextBox txteye;
        private System.Windows.Forms.TextBox txtsex;
        private System.Windows.Forms.TextBox txtage;
        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.TextBox txtpname;
        private System.Windows.Forms.TextBox txtipdno;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbogivenby;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboasst_nurse;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtcaseno;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbosection;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cboextraction;
        private System.Windows.Forms.ComboBox cbocapsulotomy;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboLridectomy;
        private System.Windows.Forms.RadioButton chkiol;
        private System.Windows.Forms.RadioButton chknon_iol;
        private System.Windows.Forms.RadioButton chkinthebag;
        private System.Windows.Forms.RadioButton chksulcus;
        private System.Windows.Forms.RadioButton chkac;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cboiolmodel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbomanufacture;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbopower;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtserial;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbosucture_type;
        private System.Windows.Forms.ComboBox cbosucturematerial;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtno_of_sutures;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtcomplication;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtothers;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtremarks;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txthospid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DateTimePicker ddate;
        private System.Windows.Forms.MaskedTextBox txtdate;
        private System.Windows.Forms.TextBox txtanesthesia_type;
        private System.Windows.Forms.TextBox txtsurgeon;
        private System.Windows.Forms.TextBox txttheater;
        private System.Windows.Forms.TextBox txtpf;
    }
}
