using System.Drawing;
using System.Windows.Forms;

namespace Account.Eye
{
    partial class EyePostOperativeRecord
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
            this.lbldt_date = new Label();
            this.dt_date = new DateTimePicker();
            this.lblipdno = new Label();
            this.txtipdno = new TextBox();
            this.lblhospid = new Label();
            this.txthospid = new TextBox();
            this.lblpname = new Label();
            this.txtpname = new TextBox();
            this.lbladdress = new Label();
            this.txtaddress = new TextBox();
            this.lblsex = new Label();
            this.txtsex = new TextBox();
            this.lblage = new Label();
            this.txtage = new TextBox();
            this.lbleye = new Label();
            this.txteye = new TextBox();
            this.lblsurgery = new Label();
            this.txtsurgery = new TextBox();
            this.lbldt_operation_date = new Label();
            this.dt_operation_date = new DateTimePicker();
            this.lblunaided = new Label();
            this.cbounaided = new ComboBox();
            this.lblph = new Label();
            this.cboph = new ComboBox();
            this.lblcause_va = new Label();
            this.txtcause_va = new TextBox();
            this.lblant_segment = new Label();
            this.txtant_segment = new TextBox();
            this.lblpost_segment = new Label();
            this.txtpost_segment = new TextBox();
            this.lblcomplication = new Label();
            this.txtcomplication = new TextBox();
            this.lbldt_from_day = new Label();
            this.dt_from_day = new DateTimePicker();
            this.lbldt_to_day = new Label();
            this.dt_to_day = new DateTimePicker();
            this.lbldetail_remarks = new Label();
            this.txtdetail_remarks = new TextBox();
            this.btnadd = new Button();
            this.dataGridView1 = new DataGridView();
            this.id = new DataGridViewTextBoxColumn();
            this.complication = new DataGridViewTextBoxColumn();
            this.from_day = new DataGridViewTextBoxColumn();
            this.to_day = new DataGridViewTextBoxColumn();
            this.remarks = new DataGridViewTextBoxColumn();
            this.btnremove = new Button();
            this.button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.lbldt_date.AutoSize = true;
            this.lbldt_date.Location = new Point(10, 13);
            this.lbldt_date.Text = "Date";
            this.dt_date.Format = DateTimePickerFormat.Short;
            this.dt_date.Location = new Point(125, 10);
            this.dt_date.Name = "dt_date";
            this.dt_date.Size = new Size(150, 20);
            this.lblipdno.AutoSize = true;
            this.lblipdno.Location = new Point(10, 39);
            this.lblipdno.Text = "IPD No";
            this.txtipdno.Location = new Point(125, 36);
            this.txtipdno.Name = "txtipdno";
            this.txtipdno.Enter += new System.EventHandler(this.txtipdno_Enter);
            this.lblhospid.AutoSize = true;
            this.lblhospid.Location = new Point(10, 65);
            this.lblhospid.Text = "Hosp Id";
            this.txthospid.Location = new Point(125, 62);
            this.txthospid.Name = "txthospid";
            this.txthospid.ReadOnly = true;
            this.lblpname.AutoSize = true;
            this.lblpname.Location = new Point(10, 91);
            this.lblpname.Text = "Patient Name";
            this.txtpname.Location = new Point(125, 88);
            this.txtpname.Name = "txtpname";
            this.txtpname.ReadOnly = true;
            this.lbladdress.AutoSize = true;
            this.lbladdress.Location = new Point(10, 117);
            this.lbladdress.Text = "Address";
            this.txtaddress.Location = new Point(125, 114);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.ReadOnly = true;
            this.lblsex.AutoSize = true;
            this.lblsex.Location = new Point(10, 143);
            this.lblsex.Text = "Sex";
            this.txtsex.Location = new Point(125, 140);
            this.txtsex.Name = "txtsex";
            this.txtsex.ReadOnly = true;
            this.lblage.AutoSize = true;
            this.lblage.Location = new Point(10, 169);
            this.lblage.Text = "Age";
            this.txtage.Location = new Point(125, 166);
            this.txtage.Name = "txtage";
            this.txtage.ReadOnly = true;
            this.lbleye.AutoSize = true;
            this.lbleye.Location = new Point(10, 195);
            this.lbleye.Text = "Eye";
            this.txteye.Location = new Point(125, 192);
            this.txteye.Name = "txteye";
            this.txteye.ReadOnly = true;
            this.lblsurgery.AutoSize = true;
            this.lblsurgery.Location = new Point(310, 13);
            this.lblsurgery.Text = "Surgery";
            this.txtsurgery.Location = new Point(425, 10);
            this.txtsurgery.Name = "txtsurgery";
            this.txtsurgery.ReadOnly = true;
            this.lbldt_operation_date.AutoSize = true;
            this.lbldt_operation_date.Location = new Point(310, 39);
            this.lbldt_operation_date.Text = "Operation Date";
            this.dt_operation_date.Format = DateTimePickerFormat.Short;
            this.dt_operation_date.Location = new Point(425, 36);
            this.dt_operation_date.Name = "dt_operation_date";
            this.lblunaided.AutoSize = true;
            this.lblunaided.Location = new Point(310, 65);
            this.lblunaided.Text = "Vision Unaided";
            this.cbounaided.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbounaided.Location = new Point(425, 62);
            this.cbounaided.Name = "cbounaided";
            this.lblph.AutoSize = true;
            this.lblph.Location = new Point(310, 91);
            this.lblph.Text = "PH";
            this.cboph.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboph.Location = new Point(425, 88);
            this.cboph.Name = "cboph";
            this.lblcause_va.AutoSize = true;
            this.lblcause_va.Location = new Point(310, 117);
            this.lblcause_va.Text = "Cause of VA";
            this.txtcause_va.Location = new Point(425, 114);
            this.txtcause_va.Name = "txtcause_va";
            this.lblant_segment.AutoSize = true;
            this.lblant_segment.Location = new Point(310, 143);
            this.lblant_segment.Text = "Ant. Segment";
            this.txtant_segment.Location = new Point(425, 140);
            this.txtant_segment.Name = "txtant_segment";
            this.lblpost_segment.AutoSize = true;
            this.lblpost_segment.Location = new Point(310, 169);
            this.lblpost_segment.Text = "Post. Segment";
            this.txtpost_segment.Location = new Point(425, 166);
            this.txtpost_segment.Name = "txtpost_segment";
            this.lblcomplication.AutoSize = true;
            this.lblcomplication.Location = new Point(10, 233);
            this.lblcomplication.Text = "Complication";
            this.txtcomplication.Location = new Point(125, 230);
            this.txtcomplication.Name = "txtcomplication";
            this.lbldt_from_day.AutoSize = true;
            this.lbldt_from_day.Location = new Point(10, 259);
            this.lbldt_from_day.Text = "From Day";
            this.dt_from_day.Format = DateTimePickerFormat.Short;
            this.dt_from_day.Location = new Point(125, 256);
            this.dt_from_day.Name = "dt_from_day";
            this.dt_from_day.Size = new Size(150, 20);
            this.lbldt_to_day.AutoSize = true;
            this.lbldt_to_day.Location = new Point(310, 233);
            this.lbldt_to_day.Text = "To Day";
            this.dt_to_day.Format = DateTimePickerFormat.Short;
            this.dt_to_day.Location = new Point(425, 230);
            this.dt_to_day.Name = "dt_to_day";
            this.lbldetail_remarks.AutoSize = true;
            this.lbldetail_remarks.Location = new Point(310, 259);
            this.lbldetail_remarks.Text = "Remarks";
            this.txtdetail_remarks.Location = new Point(425, 256);
            this.txtdetail_remarks.Name = "txtdetail_remarks";
            this.btnadd.Location = new Point(560, 282);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new Size(90, 26);
            this.btnadd.Text = "&Add";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.id,
            this.complication,
            this.from_day,
            this.to_day,
            this.remarks});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new Point(10, 316);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(540, 130);
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            this.complication.DataPropertyName = "complication";
            this.complication.HeaderText = "Complication";
            this.complication.Name = "complication";
            this.complication.Width = 180;
            this.from_day.DataPropertyName = "from_day";
            this.from_day.HeaderText = "From";
            this.from_day.Name = "from_day";
            this.from_day.Width = 100;
            this.to_day.DataPropertyName = "to_day";
            this.to_day.HeaderText = "To";
            this.to_day.Name = "to_day";
            this.to_day.Width = 100;
            this.remarks.DataPropertyName = "remarks";
            this.remarks.HeaderText = "Remarks";
            this.remarks.Name = "remarks";
            this.remarks.Width = 120;
            this.btnremove.Location = new Point(560, 316);
            this.btnremove.Name = "btnremove";
            this.btnremove.Size = new Size(90, 26);
            this.btnremove.Text = "&Remove";
            this.btnremove.UseVisualStyleBackColor = true;
            this.btnremove.Click += new System.EventHandler(this.btnremove_Click);
            this.button1.Location = new Point(560, 420);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 28);
            this.button1.Text = "&Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EyePostOperativeRecord
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(670, 460);
            this.Controls.Add(this.lbldt_date);
            this.Controls.Add(this.dt_date);
            this.Controls.Add(this.lblipdno);
            this.Controls.Add(this.txtipdno);
            this.Controls.Add(this.lblhospid);
            this.Controls.Add(this.txthospid);
            this.Controls.Add(this.lblpname);
            this.Controls.Add(this.txtpname);
            this.Controls.Add(this.lbladdress);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.lblsex);
            this.Controls.Add(this.txtsex);
            this.Controls.Add(this.lblage);
            this.Controls.Add(this.txtage);
            this.Controls.Add(this.lbleye);
            this.Controls.Add(this.txteye);
            this.Controls.Add(this.lblsurgery);
            this.Controls.Add(this.txtsurgery);
            this.Controls.Add(this.lbldt_operation_date);
            this.Controls.Add(this.dt_operation_date);
            this.Controls.Add(this.lblunaided);
            this.Controls.Add(this.cbounaided);
            this.Controls.Add(this.lblph);
            this.Controls.Add(this.cboph);
            this.Controls.Add(this.lblcause_va);
            this.Controls.Add(this.txtcause_va);
            this.Controls.Add(this.lblant_segment);
            this.Controls.Add(this.txtant_segment);
            this.Controls.Add(this.lblpost_segment);
            this.Controls.Add(this.txtpost_segment);
            this.Controls.Add(this.lblcomplication);
            this.Controls.Add(this.txtcomplication);
            this.Controls.Add(this.lbldt_from_day);
            this.Controls.Add(this.dt_from_day);
            this.Controls.Add(this.lbldt_to_day);
            this.Controls.Add(this.dt_to_day);
            this.Controls.Add(this.lbldetail_remarks);
            this.Controls.Add(this.txtdetail_remarks);
            this.Controls.Add(this.btnadd);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnremove);
            this.Controls.Add(this.button1);
            this.Name = "EyePostOperativeRecord";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Eye Post Operative Record";
            this.Load += new System.EventHandler(this.EyePostOperativeRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lbldt_date;
        private DateTimePicker dt_date;
        private Label lblipdno;
        private TextBox txtipdno;
        private Label lblhospid;
        private TextBox txthospid;
        private Label lblpname;
        private TextBox txtpname;
        private Label lbladdress;
        private TextBox txtaddress;
        private Label lblsex;
        private TextBox txtsex;
        private Label lblage;
        private TextBox txtage;
        private Label lbleye;
        private TextBox txteye;
        private Label lblsurgery;
        private TextBox txtsurgery;
        private Label lbldt_operation_date;
        private DateTimePicker dt_operation_date;
        private Label lblunaided;
        private ComboBox cbounaided;
        private Label lblph;
        private ComboBox cboph;
        private Label lblcause_va;
        private TextBox txtcause_va;
        private Label lblant_segment;
        private TextBox txtant_segment;
        private Label lblpost_segment;
        private TextBox txtpost_segment;
        private Label lblcomplication;
        private TextBox txtcomplication;
        private Label lbldt_from_day;
        private DateTimePicker dt_from_day;
        private Label lbldt_to_day;
        private DateTimePicker dt_to_day;
        private Label lbldetail_remarks;
        private TextBox txtdetail_remarks;
        private Button btnadd;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn complication;
        private DataGridViewTextBoxColumn from_day;
        private DataGridViewTextBoxColumn to_day;
        private DataGridViewTextBoxColumn remarks;
        private Button btnremove;
        private Button button1;
    }
}
