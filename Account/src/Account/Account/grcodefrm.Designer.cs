using System.Drawing;
using System.Windows.Forms;

namespace Account.Account
{
    partial class grcodefrm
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
            this.label1 = new Label();
            this.txtgr_code = new TextBox();
            this.label2 = new Label();
            this.txtparticular = new TextBox();
            this.label3 = new Label();
            this.cboac_type = new ComboBox();
            this.label4 = new Label();
            this.txtserial = new TextBox();
            this.chkfixed = new CheckBox();
            this.chkinactive = new CheckBox();
            this.btnnew = new Button();
            this.btnedit = new Button();
            this.btnsave = new Button();
            this.btnclose = new Button();
            this.label9 = new Label();
            this.txtsearch = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.gr_code = new DataGridViewTextBoxColumn();
            this.particular = new DataGridViewTextBoxColumn();
            this.ac_type = new DataGridViewTextBoxColumn();
            this.serial = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Code";
            // 
            // txtgr_code
            // 
            this.txtgr_code.ReadOnly = true;
            this.txtgr_code.Location = new Point(90, 10);
            this.txtgr_code.Name = "txtgr_code";
            this.txtgr_code.Size = new Size(80, 20);
            this.txtgr_code.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 39);
            this.label2.Name = "label2";
            this.label2.Text = "Particular";
            // 
            // txtparticular
            // 
            this.txtparticular.Location = new Point(90, 36);
            this.txtparticular.Name = "txtparticular";
            this.txtparticular.Size = new Size(300, 20);
            this.txtparticular.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(10, 65);
            this.label3.Name = "label3";
            this.label3.Text = "A/C Type";
            // 
            // cboac_type
            // 
            this.cboac_type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboac_type.FormattingEnabled = true;
            this.cboac_type.Items.AddRange(new object[] {
            "Assets",
            "Liabilities",
            "Income",
            "Expenses"});
            this.cboac_type.Location = new Point(90, 62);
            this.cboac_type.Name = "cboac_type";
            this.cboac_type.Size = new Size(150, 21);
            this.cboac_type.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 91);
            this.label4.Name = "label4";
            this.label4.Text = "Serial";
            // 
            // txtserial
            // 
            this.txtserial.Location = new Point(90, 88);
            this.txtserial.Name = "txtserial";
            this.txtserial.Size = new Size(80, 20);
            this.txtserial.TabIndex = 3;
            // 
            // chkfixed
            // 
            this.chkfixed.Location = new Point(260, 88);
            this.chkfixed.Name = "chkfixed";
            this.chkfixed.Size = new Size(110, 17);
            this.chkfixed.TabIndex = 4;
            this.chkfixed.Text = "Fixed";
            // 
            // chkinactive
            // 
            this.chkinactive.Location = new Point(380, 88);
            this.chkinactive.Name = "chkinactive";
            this.chkinactive.Size = new Size(110, 17);
            this.chkinactive.TabIndex = 5;
            this.chkinactive.Text = "Inactive";
            // 
            // btnnew
            // 
            this.btnnew.Location = new Point(10, 120);
            this.btnnew.Name = "btnnew";
            this.btnnew.Size = new Size(75, 23);
            this.btnnew.TabIndex = 6;
            this.btnnew.Text = "&New";
            this.btnnew.Click += new System.EventHandler(this.btnnew_Click);
            // 
            // btnedit
            // 
            this.btnedit.Location = new Point(90, 120);
            this.btnedit.Name = "btnedit";
            this.btnedit.Size = new Size(75, 23);
            this.btnedit.TabIndex = 7;
            this.btnedit.Text = "&Edit";
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            // 
            // btnsave
            // 
            this.btnsave.Location = new Point(170, 120);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new Size(75, 23);
            this.btnsave.TabIndex = 8;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new Point(250, 120);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(75, 23);
            this.btnclose.TabIndex = 9;
            this.btnclose.Text = "&Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(10, 156);
            this.label9.Name = "label9";
            this.label9.Text = "Search";
            // 
            // txtsearch
            // 
            this.txtsearch.Location = new Point(60, 153);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new Size(300, 20);
            this.txtsearch.TabIndex = 10;
            this.txtsearch.KeyUp += new KeyEventHandler(this.txtsearch_KeyUp);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.gr_code,
            this.particular,
            this.ac_type,
            this.serial});
            this.dataGridView1.Location = new Point(10, 180);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(580, 250);
            this.dataGridView1.TabIndex = 11;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // gr_code
            // 
            this.gr_code.DataPropertyName = "gr_code";
            this.gr_code.HeaderText = "Code";
            this.gr_code.Name = "gr_code";
            this.gr_code.ReadOnly = true;
            this.gr_code.Width = 60;
            // 
            // particular
            // 
            this.particular.DataPropertyName = "particular";
            this.particular.HeaderText = "Particular";
            this.particular.Name = "particular";
            this.particular.ReadOnly = true;
            this.particular.Width = 250;
            // 
            // ac_type
            // 
            this.ac_type.DataPropertyName = "ac_type";
            this.ac_type.HeaderText = "A/C Type";
            this.ac_type.Name = "ac_type";
            this.ac_type.ReadOnly = true;
            this.ac_type.Width = 100;
            // 
            // serial
            // 
            this.serial.DataPropertyName = "serial";
            this.serial.HeaderText = "Serial";
            this.serial.Name = "serial";
            this.serial.ReadOnly = true;
            this.serial.Width = 60;
            // 
            // grcodefrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 500);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtgr_code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtparticular);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboac_type);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtserial);
            this.Controls.Add(this.chkfixed);
            this.Controls.Add(this.chkinactive);
            this.Controls.Add(this.btnnew);
            this.Controls.Add(this.btnedit);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtsearch);
            this.Controls.Add(this.dataGridView1);
            this.Name = "grcodefrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Group Setup";
            this.Load += new System.EventHandler(this.grcodefrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private TextBox txtgr_code;
        private Label label2;
        private TextBox txtparticular;
        private Label label3;
        private ComboBox cboac_type;
        private Label label4;
        private TextBox txtserial;
        private CheckBox chkfixed;
        private CheckBox chkinactive;
        private Button btnnew;
        private Button btnedit;
        private Button btnsave;
        private Button btnclose;
        private Label label9;
        private TextBox txtsearch;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn gr_code;
        private DataGridViewTextBoxColumn particular;
        private DataGridViewTextBoxColumn ac_type;
        private DataGridViewTextBoxColumn serial;
    }
}
