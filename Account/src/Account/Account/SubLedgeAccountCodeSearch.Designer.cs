using System.Drawing;
using System.Windows.Forms;

namespace Account.Account
{
    partial class SubLedgeAccountCodeSearch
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
            this.txtsearch = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.sbled_code = new DataGridViewTextBoxColumn();
            this.particular = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtsearch
            // 
            this.txtsearch.Location = new Point(4, 4);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new Size(592, 20);
            this.txtsearch.TabIndex = 0;
            this.txtsearch.KeyUp += new KeyEventHandler(this.txtsearch_KeyUp);
            this.txtsearch.KeyDown += new KeyEventHandler(this.txtsearch_KeyDown);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.sbled_code,
            this.particular});
            this.dataGridView1.Location = new Point(4, 30);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(592, 366);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // sbled_code
            // 
            this.sbled_code.DataPropertyName = "sbled_code";
            this.sbled_code.HeaderText = "Code";
            this.sbled_code.Name = "sbled_code";
            this.sbled_code.ReadOnly = true;
            this.sbled_code.Width = 80;
            // 
            // particular
            // 
            this.particular.DataPropertyName = "particular";
            this.particular.HeaderText = "Particular";
            this.particular.Name = "particular";
            this.particular.ReadOnly = true;
            this.particular.Width = 400;
            // 
            // SubLedgeAccountCodeSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.txtsearch);
            this.Controls.Add(this.dataGridView1);
            this.Name = "SubLedgeAccountCodeSearch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sub Ledger A/C Search";
            this.FormClosed += new FormClosedEventHandler(this.SubLedgeAccountCodeSearch_FormClosed);
            this.Load += new System.EventHandler(this.SubLedgeAccountCodeSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBox txtsearch;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn sbled_code;
        private DataGridViewTextBoxColumn particular;
    }
}
