namespace Account.Hospital
{
    partial class InpatientHistoryRecord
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
            this.lblipdno = new System.Windows.Forms.Label();
            this.txtipdno = new System.Windows.Forms.TextBox();
            this.lblpname = new System.Windows.Forms.Label();
            this.txtpname = new System.Windows.Forms.TextBox();
            this.lblsex = new System.Windows.Forms.Label();
            this.txtsex = new System.Windows.Forms.TextBox();
            this.lblage = new System.Windows.Forms.Label();
            this.txtage = new System.Windows.Forms.TextBox();
            this.lbldate = new System.Windows.Forms.Label();
            this.dt_date = new System.Windows.Forms.DateTimePicker();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.caption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnsave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblipdno
            // 
            this.lblipdno.AutoSize = true;
            this.lblipdno.Location = new System.Drawing.Point(12, 15);
            this.lblipdno.Name = "lblipdno";
            this.lblipdno.Text = "IPD No";
            // 
            // txtipdno
            // 
            this.txtipdno.Location = new System.Drawing.Point(80, 12);
            this.txtipdno.Name = "txtipdno";
            this.txtipdno.Size = new System.Drawing.Size(80, 20);
            this.txtipdno.TabIndex = 0;
            this.txtipdno.Enter += new System.EventHandler(this.txtipdno_Enter);
            // 
            // lblpname
            // 
            this.lblpname.AutoSize = true;
            this.lblpname.Location = new System.Drawing.Point(180, 15);
            this.lblpname.Name = "lblpname";
            this.lblpname.Text = "Name";
            // 
            // txtpname
            // 
            this.txtpname.Location = new System.Drawing.Point(230, 12);
            this.txtpname.Name = "txtpname";
            this.txtpname.Size = new System.Drawing.Size(220, 20);
            this.txtpname.ReadOnly = true;
            this.txtpname.TabIndex = 1;
            // 
            // lblsex
            // 
            this.lblsex.AutoSize = true;
            this.lblsex.Location = new System.Drawing.Point(470, 15);
            this.lblsex.Name = "lblsex";
            this.lblsex.Text = "Sex";
            // 
            // txtsex
            // 
            this.txtsex.Location = new System.Drawing.Point(510, 12);
            this.txtsex.Name = "txtsex";
            this.txtsex.Size = new System.Drawing.Size(60, 20);
            this.txtsex.ReadOnly = true;
            this.txtsex.TabIndex = 2;
            // 
            // lblage
            // 
            this.lblage.AutoSize = true;
            this.lblage.Location = new System.Drawing.Point(590, 15);
            this.lblage.Name = "lblage";
            this.lblage.Text = "Age";
            // 
            // txtage
            // 
            this.txtage.Location = new System.Drawing.Point(630, 12);
            this.txtage.Name = "txtage";
            this.txtage.Size = new System.Drawing.Size(50, 20);
            this.txtage.ReadOnly = true;
            this.txtage.TabIndex = 3;
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Location = new System.Drawing.Point(12, 43);
            this.lbldate.Name = "lbldate";
            this.lbldate.Text = "Date";
            // 
            // dt_date
            // 
            this.dt_date.Location = new System.Drawing.Point(80, 40);
            this.dt_date.Name = "dt_date";
            this.dt_date.Size = new System.Drawing.Size(100, 20);
            this.dt_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_date.TabIndex = 4;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.caption,
            this.detail});
            this.dataGridView1.Location = new System.Drawing.Point(12, 68);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.AllowUserToAddRows = true;
            this.dataGridView1.Size = new System.Drawing.Size(860, 330);
            this.dataGridView1.TabIndex = 5;
            // 
            // caption
            // 
            this.caption.DataPropertyName = "caption";
            this.caption.HeaderText = "Caption";
            this.caption.Name = "caption";
            this.caption.Width = 200;
            // 
            // detail
            // 
            this.detail.DataPropertyName = "detail";
            this.detail.HeaderText = "Detail";
            this.detail.Name = "detail";
            this.detail.Width = 600;
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(12, 408);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.TabIndex = 6;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // InpatientHistoryRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 440);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dt_date);
            this.Controls.Add(this.lbldate);
            this.Controls.Add(this.txtage);
            this.Controls.Add(this.lblage);
            this.Controls.Add(this.txtsex);
            this.Controls.Add(this.lblsex);
            this.Controls.Add(this.txtpname);
            this.Controls.Add(this.lblpname);
            this.Controls.Add(this.txtipdno);
            this.Controls.Add(this.lblipdno);
            this.Name = "InpatientHistoryRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "History Record";
            this.Load += new System.EventHandler(this.InpatientHistoryRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblipdno;
        private System.Windows.Forms.TextBox txtipdno;
        private System.Windows.Forms.Label lblpname;
        private System.Windows.Forms.TextBox txtpname;
        private System.Windows.Forms.Label lblsex;
        private System.Windows.Forms.TextBox txtsex;
        private System.Windows.Forms.Label lblage;
        private System.Windows.Forms.TextBox txtage;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.DateTimePicker dt_date;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn caption;
        private System.Windows.Forms.DataGridViewTextBoxColumn detail;
        private System.Windows.Forms.Button btnsave;
    }
}
