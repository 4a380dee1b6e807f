using System.Drawing;
using System.Windows.Forms;

namespace Account.Account
{
    partial class sbcodefrm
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
            this.txtsb_code = new TextBox();
            this.label2 = new Label();
            this.txtparticular = new TextBox();
            this.label3 = new Label();
            this.cbogr_code = new ComboBox();
            this.label4 = new Label();
            this.txtdepriciation = new TextBox();
            this.label5 = new Label();
            this.txtserial = new TextBox();
            this.label6 = new Label();
            this.txtbillmode = new TextBox();
            this.chkdetails = new CheckBox();
            this.chkfixed = new CheckBox();
            this.chkinactive = new CheckBox();
            this.btnnew = new Button();
            this.btnedit = new Button();
            this.btnsave = new Button();
            this.btnclose = new Button();
            this.label9 = new Label();
            this.txtsearch = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.sb_code = new DataGridViewTextBoxColumn();
            this.particular = new DataGridViewTextBoxColumn();
            this.grname = new DataGridViewTextBoxColumn();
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
            // txtsb_code
            // 
            this.txtsb_code.ReadOnly = true;
            this.txtsb_code.Location = new Point(90, 10);
            this.txtsb_code.Name = "txtsb_code";
            this.txtsb_code.Size = new Size(80, 20);
            this.txtsb_code.TabIndex = 0;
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
            this.label3.Text = "Group";
            // 
            // cbogr_code
            // 
            this.cbogr_code.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbogr_code.FormattingEnabled = true;
            this.cbogr_code.Location = new Point(90, 62);
            this.cbogr_code.Name = "cbogr_code";
            this.cbogr_code.Size = new Size(300, 21);
            this.cbogr_code.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 91);
            this.label4.Name = "label4";
            this.label4.Text = "Depriciation";
            // 
            // txtdepriciation
            // 
            this.txtdepriciation.Location = new Point(90, 88);
            this.txtdepriciation.Name = "txtdepriciation";
            this.txtdepriciation.Size = new Size(80, 20);
            this.txtdepriciation.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(190, 91);
            this.label5.Name = "label5";
            this.label5.Text = "Serial";
            // 
            // txtserial
            // 
            this.txtserial.Location = new Point(250, 88);
            this.txtserial.Name = "txtserial";
            this.txtserial.Size = new Size(80, 20);
            this.txtserial.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(350, 91);
            this.label6.Name = "label6";
            this.label6.Text = "Bill Mode";
            // 
            // txtbillmode
            // 
            this.txtbillmode.Location = new Point(410, 88);
            this.txtbillmode.Name = "txtbillmode";
            this.txtbillmode.Size = new Size(80, 20);
            this.txtbillmode.TabIndex = 5;
            // 
            // chkdetails
            // 
            this.chkdetails.Location = new Point(90, 114);
            this.chkdetails.Name = "chkdetails";
            this.chkdetails.Size = new Size(110, 17);
            this.chkdetails.TabIndex = 6;
            this.chkdetails.Text = "Details";
            // 
            // chkfixed
            // 
            this.chkfixed.Location = new Point(210, 114);
            this.chkfixed.Name = "chkfixed";
            this.chkfixed.Size = new Size(110, 17);
            this.chkfixed.TabIndex = 7;
            this.chkfixed.Text = "Fixed";
            // 
            // chkinactive
            // 
            this.chkinactive.Location = new Point(330, 114);
            this.chkinactive.Name = "chkinactive";
            this.chkinactive.Size = new Size(110, 17);
            this.chkinactive.TabIndex = 8;
            this.chkinactive.Text = "Inactive";
            // 
            // btnnew
            // 
            this.btnnew.Location = new Point(10, 145);
            this.btnnew.Name = "btnnew";
            this.btnnew.Size = new Size(75, 23);
            this.btnnew.TabIndex = 9;
            this.btnnew.Text = "&New";
            this.btnnew.Click += new System.EventHandler(this.btnnew_Click);
            // 
            // btnedit
            // 
            this.btnedit.Location = new Point(90, 145);
            this.btnedit.Name = "btnedit";
            this.btnedit.Size = new Size(75, 23);
            this.btnedit.TabIndex = 10;
            this.btnedit.Text = "&Edit";
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            // 
            // btnsave
            // 
            this.btnsave.Location = new Point(170, 145);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new Size(75, 23);
            this.btnsave.TabIndex = 11;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new Point(250, 145);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(75, 23);
            this.btnclose.TabIndex = 12;
            this.btnclose.Text = "&Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(10, 181);
            this.label9.Name = "label9";
            this.label9.Text = "Search";
            // 
            // txtsearch
            // 
            this.txtsearch.Location = new Point(60, 178);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new Size(300, 20);
            this.txtsearch.TabIndex = 13;
            this.txtsearch.KeyUp += new KeyEventHandler(this.txtsearch_KeyUp);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.sb_code,
            this.particular,
            this.grname,
            this.serial});
            this.dataGridView1.Location = new Point(10, 205);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(580, 250);
            this.dataGridView1.TabIndex = 14;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // sb_code
            // 
            this.sb_code.DataPropertyName = "sb_code";
            this.sb_code.HeaderText = "Code";
            this.sb_code.Name = "sb_code";
            this.sb_code.ReadOnly = true;
            this.sb_code.Width = 60;
            // 
            // particular
            // 
            this.particular.DataPropertyName = "particular";
            this.particular.HeaderText = "Particular";
            this.particular.Name = "particular";
            this.particular.ReadOnly = true;
            this.particular.Width = 220;
            // 
            // grname
            // 
            this.grname.DataPropertyName = "grname";
            this.grname.HeaderText = "Group";
            this.grname.Name = "grname";
            this.grname.ReadOnly = true;
            this.grname.Width = 180;
            // 
            // serial
            // 
            this.serial.DataPropertyName = "serial";
            this.serial.HeaderText = "Serial";
            this.serial.Name = "serial";
            this.serial.ReadOnly = true;
            this.serial.Width = 60;
            // 
            // sbcodefrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 520);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtsb_code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtparticular);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbogr_code);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtdepriciation);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtserial);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtbillmode);
            this.Controls.Add(this.chkdetails);
            this.Controls.Add(this.chkfixed);
            this.Controls.Add(this.chkinactive);
            this.Controls.Add(this.btnnew);
            this.Controls.Add(this.btnedit);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtsearch);
            this.Controls.Add(this.dataGridView1);
            this.Name = "sbcodefrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sub Group Setup";
            this.Load += new System.EventHandler(this.sbcodefrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private TextBox txtsb_code;
        private Label label2;
        private TextBox txtparticular;
        private Label label3;
        private ComboBox cbogr_code;
        private Label label4;
        private TextBox txtdepriciation;
        private Label label5;
        private TextBox txtserial;
        private Label label6;
        private TextBox txtbillmode;
        private CheckBox chkdetails;
        private CheckBox chkfixed;
        private CheckBox chkinactive;
        private Button btnnew;
        private Button btnedit;
        private Button btnsave;
        private Button btnclose;
        private Label label9;
        private TextBox txtsearch;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn sb_code;
        private DataGridViewTextBoxColumn particular;
        private DataGridViewTextBoxColumn grname;
        private DataGridViewTextBoxColumn serial;
    }
}
