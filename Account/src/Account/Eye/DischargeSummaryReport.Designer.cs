using System.Drawing;
using System.Windows.Forms;

namespace Account.Eye
{
    partial class DischargeSummaryReport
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
            this.lbldt_init = new Label();
            this.dt_init = new DateTimePicker();
            this.lbldt_final = new Label();
            this.dt_final = new DateTimePicker();
            this.lblinv_no = new Label();
            this.txtinv_no = new TextBox();
            this.btnshow = new Button();
            this.dataGridView1 = new DataGridView();
            this.inv_no = new DataGridViewTextBoxColumn();
            this.ddate = new DataGridViewTextBoxColumn();
            this.pname = new DataGridViewTextBoxColumn();
            this.ipdno = new DataGridViewTextBoxColumn();
            this.btnprint = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.lbldt_init.AutoSize = true;
            this.lbldt_init.Location = new Point(10, 13);
            this.lbldt_init.Text = "From";
            this.dt_init.Format = DateTimePickerFormat.Short;
            this.dt_init.Location = new Point(125, 10);
            this.dt_init.Name = "dt_init";
            this.lbldt_final.AutoSize = true;
            this.lbldt_final.Location = new Point(10, 39);
            this.lbldt_final.Text = "To";
            this.dt_final.Format = DateTimePickerFormat.Short;
            this.dt_final.Location = new Point(125, 36);
            this.dt_final.Name = "dt_final";
            this.lblinv_no.AutoSize = true;
            this.lblinv_no.Location = new Point(10, 65);
            this.lblinv_no.Text = "Summary No";
            this.txtinv_no.Location = new Point(125, 62);
            this.txtinv_no.Name = "txtinv_no";
            this.btnshow.Location = new Point(330, 62);
            this.btnshow.Name = "btnshow";
            this.btnshow.Size = new Size(90, 26);
            this.btnshow.Text = "&Show";
            this.btnshow.UseVisualStyleBackColor = true;
            this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.inv_no,
            this.ddate,
            this.pname,
            this.ipdno});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new Point(10, 94);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(540, 260);
            this.inv_no.DataPropertyName = "inv_no";
            this.inv_no.HeaderText = "Number";
            this.inv_no.Name = "inv_no";
            this.inv_no.Width = 120;
            this.ddate.DataPropertyName = "ddate";
            this.ddate.HeaderText = "Date";
            this.ddate.Name = "ddate";
            this.ddate.Width = 90;
            this.pname.DataPropertyName = "pname";
            this.pname.HeaderText = "Patient";
            this.pname.Name = "pname";
            this.pname.Width = 180;
            this.ipdno.DataPropertyName = "ipdno";
            this.ipdno.HeaderText = "IPD No";
            this.ipdno.Name = "ipdno";
            this.ipdno.Width = 70;
            this.btnprint.Location = new Point(560, 94);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new Size(90, 26);
            this.btnprint.Text = "&Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // DischargeSummaryReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(660, 364);
            this.Controls.Add(this.lbldt_init);
            this.Controls.Add(this.dt_init);
            this.Controls.Add(this.lbldt_final);
            this.Controls.Add(this.dt_final);
            this.Controls.Add(this.lblinv_no);
            this.Controls.Add(this.txtinv_no);
            this.Controls.Add(this.btnshow);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnprint);
            this.Name = "DischargeSummaryReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Eyd Discharge Summary Report";
            this.Load += new System.EventHandler(this.DischargeSummaryReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lbldt_init;
        private DateTimePicker dt_init;
        private Label lbldt_final;
        private DateTimePicker dt_final;
        private Label lblinv_no;
        private TextBox txtinv_no;
        private Button btnshow;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn inv_no;
        private DataGridViewTextBoxColumn ddate;
        private DataGridViewTextBoxColumn pname;
        private DataGridViewTextBoxColumn ipdno;
        private Button btnprint;
    }
}
