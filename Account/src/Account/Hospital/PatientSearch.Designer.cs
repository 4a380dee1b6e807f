using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Account.Hospital
{
    partial class PatientSearch
    {
        private IContainer components = null;
        private Panel panel1;
        private DataGridView dataGridView1;
        private TextBox textBox1;
        private DataGridViewTextBoxColumn hospid;
        private DataGridViewTextBoxColumn pname;
        private DataGridViewTextBoxColumn address;
        private DataGridViewTextBoxColumn telephone;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.dataGridView1 = new DataGridView();
            this.textBox1 = new TextBox();
            this.hospid = new DataGridViewTextBoxColumn();
            this.pname = new DataGridViewTextBoxColumn();
            this.address = new DataGridViewTextBoxColumn();
            this.telephone = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(706, 27);
            this.panel1.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.hospid,
                this.pname,
                this.address,
                this.telephone});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 27);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(706, 422);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(700, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyUp += new KeyEventHandler(this.textBox1_KeyUp);
            // 
            // hospid
            // 
            this.hospid.DataPropertyName = "hospid";
            this.hospid.HeaderText = "Id";
            this.hospid.Name = "hospid";
            // 
            // pname
            // 
            this.pname.DataPropertyName = "pname";
            this.pname.HeaderText = "Patient Name";
            this.pname.Name = "pname";
            this.pname.Width = 250;
            // 
            // address
            // 
            this.address.DataPropertyName = "address";
            this.address.HeaderText = "Address";
            this.address.Name = "address";
            this.address.Width = 160;
            // 
            // telephone
            // 
            this.telephone.DataPropertyName = "telephone";
            this.telephone.HeaderText = "Telephone";
            this.telephone.Name = "telephone";
            this.telephone.Width = 120;
            // 
            // PatientSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(706, 449);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "PatientSearch";
            this.Text = "PatientSearch";
            this.FormClosed += new FormClosedEventHandler(this.PatientSearch_FormClosed);
            this.Load += new System.EventHandler(this.PatientSearch_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
