using System.Drawing;
using System.Windows.Forms;

namespace Account.Account
{
    partial class accodefrm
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
            this.txtac_code = new TextBox();
            this.label2 = new Label();
            this.txtref_code = new TextBox();
            this.label3 = new Label();
            this.txtparticular = new TextBox();
            this.label4 = new Label();
            this.cbosb_code = new ComboBox();
            this.label5 = new Label();
            this.txtc_person = new TextBox();
            this.label6 = new Label();
            this.txtaddress = new TextBox();
            this.label7 = new Label();
            this.txttelephone = new TextBox();
            this.label8 = new Label();
            this.txtmobileno = new TextBox();
            this.label10 = new Label();
            this.txtcr_limit = new TextBox();
            this.label11 = new Label();
            this.txtcr_days = new TextBox();
            this.chkbank = new CheckBox();
            this.chksubledger = new CheckBox();
            this.chkinactive = new CheckBox();
            this.btnnew = new Button();
            this.btnedit = new Button();
            this.btnsave = new Button();
            this.btnclose = new Button();
            this.label9 = new Label();
            this.txtsearch = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.ac_code = new DataGridViewTextBoxColumn();
            this.particular = new DataGridViewTextBoxColumn();
            this.ref_code = new DataGridViewTextBoxColumn();
            this.sbname = new DataGridViewTextBoxColumn();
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
            // txtac_code
            // 
            this.txtac_code.ReadOnly = true;
            this.txtac_code.Location = new Point(90, 10);
            this.txtac_code.Name = "txtac_code";
            this.txtac_code.Size = new Size(80, 20);
            this.txtac_code.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(190, 13);
            this.label2.Name = "label2";
            this.label2.Text = "Ref Code";
            // 
            // txtref_code
            // 
            this.txtref_code.Location = new Point(250, 10);
            this.txtref_code.Name = "txtref_code";
            this.txtref_code.Size = new Size(100, 20);
            this.txtref_code.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(10, 39);
            this.label3.Name = "label3";
            this.label3.Text = "Particular";
            // 
            // txtparticular
            // 
            this.txtparticular.Location = new Point(90, 36);
            this.txtparticular.Name = "txtparticular";
            this.txtparticular.Size = new Size(300, 20);
            this.txtparticular.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 65);
            this.label4.Name = "label4";
            this.label4.Text = "Sub Group";
            // 
            // cbosb_code
            // 
            this.cbosb_code.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbosb_code.FormattingEnabled = true;
            this.cbosb_code.Location = new Point(90, 62);
            this.cbosb_code.Name = "cbosb_code";
            this.cbosb_code.Size = new Size(300, 21);
            this.cbosb_code.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(10, 91);
            this.label5.Name = "label5";
            this.label5.Text = "Contact";
            // 
            // txtc_person
            // 
            this.txtc_person.Location = new Point(90, 88);
            this.txtc_person.Name = "txtc_person";
            this.txtc_person.Size = new Size(200, 20);
            this.txtc_person.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(300, 91);
            this.label6.Name = "label6";
            this.label6.Text = "Address";
            // 
            // txtaddress
            // 
            this.txtaddress.Location = new Point(360, 88);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new Size(230, 20);
            this.txtaddress.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(10, 117);
            this.label7.Name = "label7";
            this.label7.Text = "Telephone";
            // 
            // txttelephone
            // 
            this.txttelephone.Location = new Point(90, 114);
            this.txttelephone.Name = "txttelephone";
            this.txttelephone.Size = new Size(200, 20);
            this.txttelephone.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(300, 117);
            this.label8.Name = "label8";
            this.label8.Text = "Mobile";
            // 
            // txtmobileno
            // 
            this.txtmobileno.Location = new Point(360, 114);
            this.txtmobileno.Name = "txtmobileno";
            this.txtmobileno.Size = new Size(230, 20);
            this.txtmobileno.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(10, 143);
            this.label10.Name = "label10";
            this.label10.Text = "Credit Limit";
            // 
            // txtcr_limit
            // 
            this.txtcr_limit.Location = new Point(90, 140);
            this.txtcr_limit.Name = "txtcr_limit";
            this.txtcr_limit.Size = new Size(100, 20);
            this.txtcr_limit.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(200, 143);
            this.label11.Name = "label11";
            this.label11.Text = "Credit Days";
            // 
            // txtcr_days
            // 
            this.txtcr_days.Location = new Point(270, 140);
            this.txtcr_days.Name = "txtcr_days";
            this.txtcr_days.Size = new Size(60, 20);
            this.txtcr_days.TabIndex = 9;
            // 
            // chkbank
            // 
            this.chkbank.Location = new Point(90, 166);
            this.chkbank.Name = "chkbank";
            this.chkbank.Size = new Size(110, 17);
            this.chkbank.TabIndex = 10;
            this.chkbank.Text = "Bank";
            // 
            // chksubledger
            // 
            this.chksubledger.Location = new Point(210, 166);
            this.chksubledger.Name = "chksubledger";
            this.chksubledger.Size = new Size(110, 17);
            this.chksubledger.TabIndex = 11;
            this.chksubledger.Text = "Sub Ledger";
            // 
            // chkinactive
            // 
            this.chkinactive.Location = new Point(330, 166);
            this.chkinactive.Name = "chkinactive";
            this.chkinactive.Size = new Size(110, 17);
            this.chkinactive.TabIndex = 12;
            this.chkinactive.Text = "Inactive";
            // 
            // btnnew
            // 
            this.btnnew.Location = new Point(10, 195);
            this.btnnew.Name = "btnnew";
            this.btnnew.Size = new Size(75, 23);
            this.btnnew.TabIndex = 13;
            this.btnnew.Text = "&New";
            this.btnnew.Click += new System.EventHandler(this.btnnew_Click);
            // 
            // btnedit
            // 
            this.btnedit.Location = new Point(90, 195);
            this.btnedit.Name = "btnedit";
            this.btnedit.Size = new Size(75, 23);
            this.btnedit.TabIndex = 14;
            this.btnedit.Text = "&Edit";
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            // 
            // btnsave
            // 
            this.btnsave.Location = new Point(170, 195);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new Size(75, 23);
            this.btnsave.TabIndex = 15;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new Point(250, 195);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(75, 23);
            this.btnclose.TabIndex = 16;
            this.btnclose.Text = "&Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(10, 231);
            this.label9.Name = "label9";
            this.label9.Text = "Search";
            // 
            // txtsearch
            // 
            this.txtsearch.Location = new Point(60, 228);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new Size(300, 20);
            this.txtsearch.TabIndex = 17;
            this.txtsearch.KeyUp += new KeyEventHandler(this.txtsearch_KeyUp);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ac_code,
            this.particular,
            this.ref_code,
            this.sbname});
            this.dataGridView1.Location = new Point(10, 255);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(580, 250);
            this.dataGridView1.TabIndex = 18;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // ac_code
            // 
            this.ac_code.DataPropertyName = "ac_code";
            this.ac_code.HeaderText = "Code";
            this.ac_code.Name = "ac_code";
            this.ac_code.ReadOnly = true;
            this.ac_code.Width = 60;
            // 
            // particular
            // 
            this.particular.DataPropertyName = "particular";
            this.particular.HeaderText = "Particular";
            this.particular.Name = "particular";
            this.particular.ReadOnly = true;
            this.particular.Width = 220;
            // 
            // ref_code
            // 
            this.ref_code.DataPropertyName = "ref_code";
            this.ref_code.HeaderText = "Ref Code";
            this.ref_code.Name = "ref_code";
            this.ref_code.ReadOnly = true;
            this.ref_code.Width = 80;
            // 
            // sbname
            // 
            this.sbname.DataPropertyName = "sbname";
            this.sbname.HeaderText = "Sub Group";
            this.sbname.Name = "sbname";
            this.sbname.ReadOnly = true;
            this.sbname.Width = 180;
            // 
            // accodefrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 570);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtac_code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtref_code);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtparticular);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbosb_code);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtc_person);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txttelephone);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtmobileno);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtcr_limit);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtcr_days);
            this.Controls.Add(this.chkbank);
            this.Controls.Add(this.chksubledger);
            this.Controls.Add(this.chkinactive);
            this.Controls.Add(this.btnnew);
            this.Controls.Add(this.btnedit);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtsearch);
            this.Controls.Add(this.dataGridView1);
            this.Name = "accodefrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Account Setup";
            this.Load += new System.EventHandler(this.accodefrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private TextBox txtac_code;
        private Label label2;
        private TextBox txtref_code;
        private Label label3;
        private TextBox txtparticular;
        private Label label4;
        private ComboBox cbosb_code;
        private Label label5;
        private TextBox txtc_person;
        private Label label6;
        private TextBox txtaddress;
        private Label label7;
        private TextBox txttelephone;
        private Label label8;
        private TextBox txtmobileno;
        private Label label10;
        private TextBox txtcr_limit;
        private Label label11;
        private TextBox txtcr_days;
        private CheckBox chkbank;
        private CheckBox chksubledger;
        private CheckBox chkinactive;
        private Button btnnew;
        private Button btnedit;
        private Button btnsave;
        private Button btnclose;
        private Label label9;
        private TextBox txtsearch;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ac_code;
        private DataGridViewTextBoxColumn particular;
        private DataGridViewTextBoxColumn ref_code;
        private DataGridViewTextBoxColumn sbname;
    }
}
