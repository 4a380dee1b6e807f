using System.Drawing;
using System.Windows.Forms;

namespace Account.Account
{
    partial class SubLedgeAccountCode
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
            this.txtsbled_code = new TextBox();
            this.label2 = new Label();
            this.txtparticular = new TextBox();
            this.chkstatus = new CheckBox();
            this.btnnew = new Button();
            this.btnedit = new Button();
            this.btnsave = new Button();
            this.btnclose = new Button();
            this.label9 = new Label();
            this.txtsearch = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.sbled_code = new DataGridViewTextBoxColumn();
            this.particular = new DataGridViewTextBoxColumn();
            this.status = new DataGridViewTextBoxColumn();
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
            // txtsbled_code
            // 
            this.txtsbled_code.ReadOnly = true;
            this.txtsbled_code.Location = new Point(90, 10);
            this.txtsbled_code.Name = "txtsbled_code";
            this.txtsbled_code.Size = new Size(80, 20);
            this.txtsbled_code.TabIndex = 0;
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
            // chkstatus
            // 
            this.chkstatus.Location = new Point(90, 62);
            this.chkstatus.Name = "chkstatus";
            this.chkstatus.Size = new Size(110, 17);
            this.chkstatus.TabIndex = 2;
            this.chkstatus.Text = "Active";
            // 
            // btnnew
            // 
            this.btnnew.Location = new Point(10, 90);
            this.btnnew.Name = "btnnew";
            this.btnnew.Size = new Size(75, 23);
            this.btnnew.TabIndex = 3;
            this.btnnew.Text = "&New";
            this.btnnew.Click += new System.EventHandler(this.btnnew_Click);
            // 
            // btnedit
            // 
            this.btnedit.Location = new Point(90, 90);
            this.btnedit.Name = "btnedit";
            this.btnedit.Size = new Size(75, 23);
            this.btnedit.TabIndex = 4;
            this.btnedit.Text = "&Edit";
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            // 
            // btnsave
            // 
            this.btnsave.Location = new Point(170, 90);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new Size(75, 23);
            this.btnsave.TabIndex = 5;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new Point(250, 90);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(75, 23);
            this.btnclose.TabIndex = 6;
            this.btnclose.Text = "&Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(10, 126);
            this.label9.Name = "label9";
            this.label9.Text = "Search";
            // 
            // txtsearch
            // 
            this.txtsearch.Location = new Point(60, 123);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new Size(300, 20);
            this.txtsearch.TabIndex = 7;
            this.txtsearch.KeyUp += new KeyEventHandler(this.txtsearch_KeyUp);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.sbled_code,
            this.particular,
            this.status});
            this.dataGridView1.Location = new Point(10, 150);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(580, 250);
            this.dataGridView1.TabIndex = 8;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // sbled_code
            // 
            this.sbled_code.DataPropertyName = "sbled_code";
            this.sbled_code.HeaderText = "Code";
            this.sbled_code.Name = "sbled_code";
            this.sbled_code.ReadOnly = true;
            this.sbled_code.Width = 60;
            // 
            // particular
            // 
            this.particular.DataPropertyName = "particular";
            this.particular.HeaderText = "Particular";
            this.particular.Name = "particular";
            this.particular.ReadOnly = true;
            this.particular.Width = 300;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "Active";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Width = 60;
            // 
            // SubLedgeAccountCode
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 440);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtsbled_code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtparticular);
            this.Controls.Add(this.chkstatus);
            this.Controls.Add(this.btnnew);
            this.Controls.Add(this.btnedit);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtsearch);
            this.Controls.Add(this.dataGridView1);
            this.Name = "SubLedgeAccountCode";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sub Ledger A/C Setup";
            this.Load += new System.EventHandler(this.SubLedgeAccountCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private TextBox txtsbled_code;
        private Label label2;
        private TextBox txtparticular;
        private CheckBox chkstatus;
        private Button btnnew;
        private Button btnedit;
        private Button btnsave;
        private Button btnclose;
        private Label label9;
        private TextBox txtsearch;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn sbled_code;
        private DataGridViewTextBoxColumn particular;
        private DataGridViewTextBoxColumn status;
    }
}
