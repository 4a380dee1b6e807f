using System.Drawing;
using System.Windows.Forms;

namespace Account.Account
{
    partial class opbalfrm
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
            this.cboac_code = new ComboBox();
            this.label2 = new Label();
            this.txtdebit = new TextBox();
            this.label3 = new Label();
            this.txtcredit = new TextBox();
            this.label4 = new Label();
            this.txtrate = new TextBox();
            this.btnnew = new Button();
            this.btnedit = new Button();
            this.btnsave = new Button();
            this.btnclose = new Button();
            this.label9 = new Label();
            this.txtsearch = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.ac_code = new DataGridViewTextBoxColumn();
            this.particular = new DataGridViewTextBoxColumn();
            this.balance = new DataGridViewTextBoxColumn();
            this.rate = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Account";
            // 
            // cboac_code
            // 
            this.cboac_code.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboac_code.FormattingEnabled = true;
            this.cboac_code.Location = new Point(90, 10);
            this.cboac_code.Name = "cboac_code";
            this.cboac_code.Size = new Size(300, 21);
            this.cboac_code.TabIndex = 0;
            this.cboac_code.SelectedIndexChanged += new System.EventHandler(this.cboac_code_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 39);
            this.label2.Name = "label2";
            this.label2.Text = "Debit";
            // 
            // txtdebit
            // 
            this.txtdebit.Location = new Point(90, 36);
            this.txtdebit.Name = "txtdebit";
            this.txtdebit.Size = new Size(100, 20);
            this.txtdebit.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(200, 39);
            this.label3.Name = "label3";
            this.label3.Text = "Credit";
            // 
            // txtcredit
            // 
            this.txtcredit.Location = new Point(250, 36);
            this.txtcredit.Name = "txtcredit";
            this.txtcredit.Size = new Size(100, 20);
            this.txtcredit.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(360, 39);
            this.label4.Name = "label4";
            this.label4.Text = "Rate";
            // 
            // txtrate
            // 
            this.txtrate.Location = new Point(400, 36);
            this.txtrate.Name = "txtrate";
            this.txtrate.Size = new Size(60, 20);
            this.txtrate.TabIndex = 3;
            // 
            // btnnew
            // 
            this.btnnew.Location = new Point(10, 66);
            this.btnnew.Name = "btnnew";
            this.btnnew.Size = new Size(75, 23);
            this.btnnew.TabIndex = 4;
            this.btnnew.Text = "&New";
            this.btnnew.Click += new System.EventHandler(this.btnnew_Click);
            // 
            // btnedit
            // 
            this.btnedit.Location = new Point(90, 66);
            this.btnedit.Name = "btnedit";
            this.btnedit.Size = new Size(75, 23);
            this.btnedit.TabIndex = 5;
            this.btnedit.Text = "&Edit";
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            // 
            // btnsave
            // 
            this.btnsave.Location = new Point(170, 66);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new Size(75, 23);
            this.btnsave.TabIndex = 6;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new Point(250, 66);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(75, 23);
            this.btnclose.TabIndex = 7;
            this.btnclose.Text = "&Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(10, 102);
            this.label9.Name = "label9";
            this.label9.Text = "Search";
            // 
            // txtsearch
            // 
            this.txtsearch.Location = new Point(60, 99);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new Size(300, 20);
            this.txtsearch.TabIndex = 8;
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
            this.balance,
            this.rate});
            this.dataGridView1.Location = new Point(10, 126);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(580, 250);
            this.dataGridView1.TabIndex = 9;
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
            this.particular.Width = 250;
            // 
            // balance
            // 
            this.balance.DataPropertyName = "balance";
            this.balance.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.balance.HeaderText = "Balance";
            this.balance.Name = "balance";
            this.balance.ReadOnly = true;
            this.balance.Width = 100;
            // 
            // rate
            // 
            this.rate.DataPropertyName = "rate";
            this.rate.HeaderText = "Rate";
            this.rate.Name = "rate";
            this.rate.ReadOnly = true;
            this.rate.Width = 60;
            // 
            // opbalfrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 420);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboac_code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtdebit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtcredit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtrate);
            this.Controls.Add(this.btnnew);
            this.Controls.Add(this.btnedit);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtsearch);
            this.Controls.Add(this.dataGridView1);
            this.Name = "opbalfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Opening Setup";
            this.Load += new System.EventHandler(this.opbalfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private ComboBox cboac_code;
        private Label label2;
        private TextBox txtdebit;
        private Label label3;
        private TextBox txtcredit;
        private Label label4;
        private TextBox txtrate;
        private Button btnnew;
        private Button btnedit;
        private Button btnsave;
        private Button btnclose;
        private Label label9;
        private TextBox txtsearch;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ac_code;
        private DataGridViewTextBoxColumn particular;
        private DataGridViewTextBoxColumn balance;
        private DataGridViewTextBoxColumn rate;
    }
}
