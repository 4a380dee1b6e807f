using System.Drawing;
using System.Windows.Forms;

namespace Account.Eye
{
    partial class LensStatus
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
            this.lbldetail_type = new Label();
            this.cbodetail_type = new ComboBox();
            this.lblright_left = new Label();
            this.cboright_left = new ComboBox();
            this.lbldetail = new Label();
            this.txtdetail = new TextBox();
            this.btnadd = new Button();
            this.dataGridView1 = new DataGridView();
            this.sn = new DataGridViewTextBoxColumn();
            this.detail = new DataGridViewTextBoxColumn();
            this.btndelete = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.lbldetail_type.AutoSize = true;
            this.lbldetail_type.Location = new Point(10, 13);
            this.lbldetail_type.Text = "List Type";
            this.cbodetail_type.Items.AddRange(new object[] {
            "vision",
            "ph",
            "eye",
            "lens",
            "associate",
            "duct",
            "pupil",
            "u_sugar",
            "givenby",
            "asst_nurse",
            "section",
            "extraction",
            "capsulotomy",
            "lridectomy",
            "iolmodel",
            "manufacture",
            "power",
            "sucture_type",
            "sucturematerial"});
            this.cbodetail_type.Location = new Point(125, 10);
            this.cbodetail_type.Name = "cbodetail_type";
            this.cbodetail_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodetail_type.SelectedIndexChanged += new System.EventHandler(this.cbodetail_type_SelectedIndexChanged);
            this.lblright_left.AutoSize = true;
            this.lblright_left.Location = new Point(10, 39);
            this.lblright_left.Text = "Right / Left";
            this.cboright_left.Items.AddRange(new object[] {
            "right",
            "left"});
            this.cboright_left.Location = new Point(125, 36);
            this.cboright_left.Name = "cboright_left";
            this.cboright_left.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboright_left.SelectedIndexChanged += new System.EventHandler(this.cbodetail_type_SelectedIndexChanged);
            this.lbldetail.AutoSize = true;
            this.lbldetail.Location = new Point(10, 65);
            this.lbldetail.Text = "Detail";
            this.txtdetail.Location = new Point(125, 62);
            this.txtdetail.Name = "txtdetail";
            this.btnadd.Location = new Point(330, 62);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new Size(90, 26);
            this.btnadd.Text = "&Add";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.sn,
            this.detail});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new Point(10, 96);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(310, 220);
            this.sn.DataPropertyName = "sn";
            this.sn.HeaderText = "sn";
            this.sn.Name = "sn";
            this.sn.Visible = false;
            this.detail.DataPropertyName = "detail";
            this.detail.HeaderText = "Detail";
            this.detail.Name = "detail";
            this.detail.Width = 250;
            this.btndelete.Location = new Point(330, 96);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new Size(90, 26);
            this.btndelete.Text = "&Delete";
            this.btndelete.UseVisualStyleBackColor = true;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // LensStatus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(430, 330);
            this.Controls.Add(this.lbldetail_type);
            this.Controls.Add(this.cbodetail_type);
            this.Controls.Add(this.lblright_left);
            this.Controls.Add(this.cboright_left);
            this.Controls.Add(this.lbldetail);
            this.Controls.Add(this.txtdetail);
            this.Controls.Add(this.btnadd);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btndelete);
            this.Name = "LensStatus";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "List Type Setup";
            this.Load += new System.EventHandler(this.LensStatus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lbldetail_type;
        private ComboBox cbodetail_type;
        private Label lblright_left;
        private ComboBox cboright_left;
        private Label lbldetail;
        private TextBox txtdetail;
        private Button btnadd;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn sn;
        private DataGridViewTextBoxColumn detail;
        private Button btndelete;
    }
}
