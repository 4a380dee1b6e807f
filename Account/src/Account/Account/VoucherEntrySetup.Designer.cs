namespace Account.Account
{
    partial class VoucherEntrySetup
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numericTextBox1 = new CodeProject.DaveyM69.WinForms.Controls.NumericTextBox();
            this.cbocurrency = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtbs_date = new System.Windows.Forms.MaskedTextBox();
            this.dt_date = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtvr_no = new System.Windows.Forms.TextBox();
            this.txtvoucher = new System.Windows.Forms.TextBox();
            this.cbovr_type = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbofy = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtcredit = new System.Windows.Forms.TextBox();
            this.txtdebit = new System.Windows.Forms.TextBox();
            this.txtnaration = new System.Windows.Forms.TextBox();
            this.txtsbparticular = new System.Windows.Forms.TextBox();
            this.txtparticular = new System.Windows.Forms.TextBox();
            this.txtac_code = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtcredit_total = new System.Windows.Forms.TextBox();
            this.txtdebit_total = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtdifference = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnempty = new System.Windows.Forms.Button();
            this.btnpost = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.txtsbled_code = new System.Windows.Forms.TextBox();
            this.ac_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Particular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sbled_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subledgerac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Naration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numericTextBox1);
            this.panel1.Controls.Add(this.cbocurrency);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtbs_date);
            this.panel1.Controls.Add(this.dt_date);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtvr_no);
            this.panel1.Controls.Add(this.txtvoucher);
            this.panel1.Controls.Add(this.cbovr_type);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbofy);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(928, 100);
            this.panel1.TabIndex = 1;
            // 
            // numericTextBox1
            // 
            this.numericTextBox1.DefaultText = "0.00";
            this.numericTextBox1.Location = new System.Drawing.Point(603, 50);
            this.numericTextBox1.Name = "numericTextBox1";
            this.numericTextBox1.Size = new System.Drawing.Size(100, 20);
            this.numericTextBox1.TabIndex = 14;
            this.numericTextBox1.Text = "0.00";
            this.numericTextBox1.Visible = false;
            // 
            // cbocurrency
            // 
            this.cbocurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocurrency.FormattingEnabled = true;
            this.cbocurrency.Items.AddRange(new object[] {
            "NPR",
            "USD"});
            this.cbocurrency.Location = new System.Drawing.Point(295, 6);
            this.cbocurrency.Name = "cbocurrency";
            this.cbocurrency.Size = new System.Drawing.Size(48, 21);
            this.cbocurrency.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(249, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Currency";
            // 
            // txtbs_date
            // 
            this.txtbs_date.Location = new System.Drawing.Point(817, 27);
            this.txtbs_date.Name = "txtbs_date";
            this.txtbs_date.Size = new System.Drawing.Size(100, 20);
            this.txtbs_date.TabIndex = 9;
            this.txtbs_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbs_date_KeyDown);
            this.txtbs_date.Leave += new System.EventHandler(this.txtbs_date_Leave);
            // 
            // dt_date
            // 
            this.dt_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_date.Location = new System.Drawing.Point(817, 3);
            this.dt_date.Name = "dt_date";
            this.dt_date.Size = new System.Drawing.Size(100, 20);
            this.dt_date.TabIndex = 8;
            this.dt_date.Leave += new System.EventHandler(this.dt_date_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(781, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Date";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(12, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Voucher No.";
            // 
            // txtvr_no
            // 
            this.txtvr_no.Location = new System.Drawing.Point(92, 55);
            this.txtvr_no.Name = "txtvr_no";
            this.txtvr_no.ReadOnly = true;
            this.txtvr_no.Size = new System.Drawing.Size(121, 20);
            this.txtvr_no.TabIndex = 5;
            // 
            // txtvoucher
            // 
            this.txtvoucher.Location = new System.Drawing.Point(160, 31);
            this.txtvoucher.Name = "txtvoucher";
            this.txtvoucher.ReadOnly = true;
            this.txtvoucher.Size = new System.Drawing.Size(183, 20);
            this.txtvoucher.TabIndex = 4;
            // 
            // cbovr_type
            // 
            this.cbovr_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbovr_type.FormattingEnabled = true;
            this.cbovr_type.Location = new System.Drawing.Point(92, 30);
            this.cbovr_type.Name = "cbovr_type";
            this.cbovr_type.Size = new System.Drawing.Size(65, 21);
            this.cbovr_type.TabIndex = 3;
            this.cbovr_type.SelectedIndexChanged += new System.EventHandler(this.cbovr_type_SelectedIndexChanged);
            this.cbovr_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbovr_type_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(12, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Voucher Type";
            // 
            // cbofy
            // 
            this.cbofy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbofy.FormattingEnabled = true;
            this.cbofy.Location = new System.Drawing.Point(92, 6);
            this.cbofy.Name = "cbofy";
            this.cbofy.Size = new System.Drawing.Size(121, 21);
            this.cbofy.TabIndex = 1;
            this.cbofy.SelectedIndexChanged += new System.EventHandler(this.cbofy_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Fiscal Year";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtsbled_code);
            this.panel2.Controls.Add(this.txtcredit);
            this.panel2.Controls.Add(this.txtdebit);
            this.panel2.Controls.Add(this.txtnaration);
            this.panel2.Controls.Add(this.txtsbparticular);
            this.panel2.Controls.Add(this.txtparticular);
            this.panel2.Controls.Add(this.txtac_code);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(928, 50);
            this.panel2.TabIndex = 2;
            // 
            // txtcredit
            // 
            this.txtcredit.Location = new System.Drawing.Point(817, 4);
            this.txtcredit.Name = "txtcredit";
            this.txtcredit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtcredit.Size = new System.Drawing.Size(98, 20);
            this.txtcredit.TabIndex = 5;
            this.txtcredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtcredit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcredit_KeyDown);
            this.txtcredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcredit_KeyPress);
            this.txtcredit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtcredit_KeyUp);
            this.txtcredit.Leave += new System.EventHandler(this.txtcredit_Leave);
            // 
            // txtdebit
            // 
            this.txtdebit.Location = new System.Drawing.Point(719, 4);
            this.txtdebit.Name = "txtdebit";
            this.txtdebit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtdebit.Size = new System.Drawing.Size(98, 20);
            this.txtdebit.TabIndex = 4;
            this.txtdebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtdebit.Enter += new System.EventHandler(this.txtdebit_Enter);
            this.txtdebit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdebit_KeyDown);
            this.txtdebit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdebit_KeyPress);
            this.txtdebit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtdebit_KeyUp);
            this.txtdebit.Leave += new System.EventHandler(this.txtdebit_Leave);
            // 
            // txtnaration
            // 
            this.txtnaration.Location = new System.Drawing.Point(518, 4);
            this.txtnaration.Name = "txtnaration";
            this.txtnaration.Size = new System.Drawing.Size(200, 20);
            this.txtnaration.TabIndex = 2;
            this.txtnaration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnaration_KeyDown);
            // 
            // txtsbparticular
            // 
            this.txtsbparticular.Location = new System.Drawing.Point(342, 4);
            this.txtsbparticular.Name = "txtsbparticular";
            this.txtsbparticular.ReadOnly = true;
            this.txtsbparticular.Size = new System.Drawing.Size(175, 20);
            this.txtsbparticular.TabIndex = 1;
            this.txtsbparticular.Enter += new System.EventHandler(this.txtsbparticular_Enter);
            // 
            // txtparticular
            // 
            this.txtparticular.Location = new System.Drawing.Point(92, 4);
            this.txtparticular.Name = "txtparticular";
            this.txtparticular.ReadOnly = true;
            this.txtparticular.Size = new System.Drawing.Size(249, 20);
            this.txtparticular.TabIndex = 1;
            // 
            // txtac_code
            // 
            this.txtac_code.Location = new System.Drawing.Point(4, 4);
            this.txtac_code.Name = "txtac_code";
            this.txtac_code.Size = new System.Drawing.Size(87, 20);
            this.txtac_code.TabIndex = 0;
            this.txtac_code.Enter += new System.EventHandler(this.txtac_code_Enter);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtcredit_total);
            this.panel3.Controls.Add(this.txtdebit_total);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.txtdifference);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.btnclose);
            this.panel3.Controls.Add(this.btnempty);
            this.panel3.Controls.Add(this.btnpost);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 520);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(928, 32);
            this.panel3.TabIndex = 3;
            // 
            // txtcredit_total
            // 
            this.txtcredit_total.Location = new System.Drawing.Point(817, 6);
            this.txtcredit_total.Name = "txtcredit_total";
            this.txtcredit_total.ReadOnly = true;
            this.txtcredit_total.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtcredit_total.Size = new System.Drawing.Size(98, 20);
            this.txtcredit_total.TabIndex = 10;
            this.txtcredit_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtdebit_total
            // 
            this.txtdebit_total.Location = new System.Drawing.Point(719, 6);
            this.txtdebit_total.Name = "txtdebit_total";
            this.txtdebit_total.ReadOnly = true;
            this.txtdebit_total.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtdebit_total.Size = new System.Drawing.Size(98, 20);
            this.txtdebit_total.TabIndex = 9;
            this.txtdebit_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(241, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Diffrence";
            // 
            // txtdifference
            // 
            this.txtdifference.Location = new System.Drawing.Point(297, 6);
            this.txtdifference.Name = "txtdifference";
            this.txtdifference.ReadOnly = true;
            this.txtdifference.Size = new System.Drawing.Size(115, 20);
            this.txtdifference.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(682, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Total";
            // 
            // btnclose
            // 
            this.btnclose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnclose.Location = new System.Drawing.Point(156, 4);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 23);
            this.btnclose.TabIndex = 2;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnempty
            // 
            this.btnempty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnempty.Location = new System.Drawing.Point(80, 4);
            this.btnempty.Name = "btnempty";
            this.btnempty.Size = new System.Drawing.Size(75, 23);
            this.btnempty.TabIndex = 1;
            this.btnempty.Text = "Empty All";
            this.btnempty.UseVisualStyleBackColor = true;
            this.btnempty.Click += new System.EventHandler(this.btnempty_Click);
            // 
            // btnpost
            // 
            this.btnpost.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnpost.Location = new System.Drawing.Point(4, 4);
            this.btnpost.Name = "btnpost";
            this.btnpost.Size = new System.Drawing.Size(75, 23);
            this.btnpost.TabIndex = 0;
            this.btnpost.Text = "Post";
            this.btnpost.UseVisualStyleBackColor = true;
            this.btnpost.Click += new System.EventHandler(this.btnpost_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ac_code,
            this.Particular,
            this.sbled_code,
            this.subledgerac,
            this.Naration,
            this.Debit,
            this.Credit,
            this.sn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(0, 150);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(928, 370);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // txtsbled_code
            // 
            this.txtsbled_code.Location = new System.Drawing.Point(342, 25);
            this.txtsbled_code.Name = "txtsbled_code";
            this.txtsbled_code.Size = new System.Drawing.Size(87, 20);
            this.txtsbled_code.TabIndex = 8;
            // 
            // ac_code
            // 
            this.ac_code.DataPropertyName = "ac_code";
            this.ac_code.HeaderText = "Code";
            this.ac_code.Name = "ac_code";
            this.ac_code.ReadOnly = true;
            this.ac_code.Width = 50;
            // 
            // Particular
            // 
            this.Particular.DataPropertyName = "particular";
            this.Particular.HeaderText = "Particular";
            this.Particular.Name = "Particular";
            this.Particular.ReadOnly = true;
            this.Particular.Width = 249;
            // 
            // sbled_code
            // 
            this.sbled_code.DataPropertyName = "sbled_code";
            this.sbled_code.HeaderText = "Sub Led A/C";
            this.sbled_code.Name = "sbled_code";
            this.sbled_code.ReadOnly = true;
            this.sbled_code.Visible = false;
            this.sbled_code.Width = 175;
            // 
            // subledgerac
            // 
            this.subledgerac.DataPropertyName = "subledgerac";
            this.subledgerac.HeaderText = "Sub Led";
            this.subledgerac.Name = "subledgerac";
            this.subledgerac.ReadOnly = true;
            this.subledgerac.Width = 175;
            // 
            // Naration
            // 
            this.Naration.DataPropertyName = "naration";
            this.Naration.HeaderText = "Naration";
            this.Naration.Name = "Naration";
            this.Naration.ReadOnly = true;
            this.Naration.Width = 200;
            // 
            // Debit
            // 
            this.Debit.DataPropertyName = "debit";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.Debit.DefaultCellStyle = dataGridViewCellStyle3;
            this.Debit.HeaderText = "Debit";
            this.Debit.Name = "Debit";
            this.Debit.ReadOnly = true;
            this.Debit.Width = 98;
            // 
            // Credit
            // 
            this.Credit.DataPropertyName = "credit";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0";
            this.Credit.DefaultCellStyle = dataGridViewCellStyle4;
            this.Credit.HeaderText = "Credit";
            this.Credit.Name = "Credit";
            this.Credit.ReadOnly = true;
            this.Credit.Width = 98;
            // 
            // sn
            // 
            this.sn.DataPropertyName = "sn";
            this.sn.HeaderText = "sn";
            this.sn.Name = "sn";
            this.sn.ReadOnly = true;
            this.sn.Visible = false;
            // 
            // VoucherEntrySetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 552);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "VoucherEntrySetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VoucherEntrySetup";
            this.Load += new System.EventHandler(this.VoucherEntrySetup_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private CodeProject.DaveyM69.WinForms.Controls.NumericTextBox numericTextBox1;
        private System.Windows.Forms.ComboBox cbocurrency;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox txtbs_date;
        private System.Windows.Forms.DateTimePicker dt_date;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtvr_no;
        private System.Windows.Forms.TextBox txtvoucher;
        private System.Windows.Forms.ComboBox cbovr_type;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbofy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtcredit;
        private System.Windows.Forms.TextBox txtdebit;
        private System.Windows.Forms.TextBox txtnaration;
        private System.Windows.Forms.TextBox txtsbparticular;
        private System.Windows.Forms.TextBox txtparticular;
        private System.Windows.Forms.TextBox txtac_code;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtcredit_total;
        private System.Windows.Forms.TextBox txtdebit_total;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtdifference;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnempty;
        private System.Windows.Forms.Button btnpost;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox txtsbled_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn ac_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Particular;
        private System.Windows.Forms.DataGridViewTextBoxColumn sbled_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn subledgerac;
        private System.Windows.Forms.DataGridViewTextBoxColumn Naration;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn sn;
    }
}
