namespace Account.Hospital
{
    partial class NurseDailyRecord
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
            this.lblbedno = new System.Windows.Forms.Label();
            this.txtbedno = new System.Windows.Forms.TextBox();
            this.lbldate = new System.Windows.Forms.Label();
            this.dt_date = new System.Windows.Forms.DateTimePicker();
            this.lbltime = new System.Windows.Forms.Label();
            this.txttime = new System.Windows.Forms.TextBox();
            this.lblbp_high = new System.Windows.Forms.Label();
            this.txtbp_high = new System.Windows.Forms.TextBox();
            this.lblbp_low = new System.Windows.Forms.Label();
            this.txtbp_low = new System.Windows.Forms.TextBox();
            this.lbltemp = new System.Windows.Forms.Label();
            this.txttemp = new System.Windows.Forms.TextBox();
            this.lblpulse = new System.Windows.Forms.Label();
            this.txtpulse = new System.Windows.Forms.TextBox();
            this.lblresp = new System.Windows.Forms.Label();
            this.txtresp = new System.Windows.Forms.TextBox();
            this.lblspo2 = new System.Windows.Forms.Label();
            this.txtspo2 = new System.Windows.Forms.TextBox();
            this.lblinitial = new System.Windows.Forms.Label();
            this.txtinitial = new System.Windows.Forms.TextBox();
            this.lblobservation = new System.Windows.Forms.Label();
            this.txtobservation = new System.Windows.Forms.TextBox();
            this.lbltreatment = new System.Windows.Forms.Label();
            this.txttreatment = new System.Windows.Forms.TextBox();
            this.btnsave = new System.Windows.Forms.Button();
            this.btnprint = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.col_ddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_billtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bedno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bp_high = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_bp_low = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_temp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_pulse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_resp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_spo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_observation_problem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_treatment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_initial = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // lblbedno
            // 
            this.lblbedno.AutoSize = true;
            this.lblbedno.Location = new System.Drawing.Point(12, 43);
            this.lblbedno.Name = "lblbedno";
            this.lblbedno.Text = "Bed No";
            // 
            // txtbedno
            // 
            this.txtbedno.Location = new System.Drawing.Point(80, 40);
            this.txtbedno.Name = "txtbedno";
            this.txtbedno.Size = new System.Drawing.Size(80, 20);
            this.txtbedno.TabIndex = 4;
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Location = new System.Drawing.Point(180, 43);
            this.lbldate.Name = "lbldate";
            this.lbldate.Text = "Date";
            // 
            // dt_date
            // 
            this.dt_date.Location = new System.Drawing.Point(230, 40);
            this.dt_date.Name = "dt_date";
            this.dt_date.Size = new System.Drawing.Size(100, 20);
            this.dt_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_date.TabIndex = 5;
            // 
            // lbltime
            // 
            this.lbltime.AutoSize = true;
            this.lbltime.Location = new System.Drawing.Point(350, 43);
            this.lbltime.Name = "lbltime";
            this.lbltime.Text = "Time";
            // 
            // txttime
            // 
            this.txttime.Location = new System.Drawing.Point(400, 40);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(80, 20);
            this.txttime.TabIndex = 6;
            // 
            // lblbp_high
            // 
            this.lblbp_high.AutoSize = true;
            this.lblbp_high.Location = new System.Drawing.Point(12, 71);
            this.lblbp_high.Name = "lblbp_high";
            this.lblbp_high.Text = "BP High";
            // 
            // txtbp_high
            // 
            this.txtbp_high.Location = new System.Drawing.Point(80, 68);
            this.txtbp_high.Name = "txtbp_high";
            this.txtbp_high.Size = new System.Drawing.Size(90, 20);
            this.txtbp_high.TabIndex = 7;
            // 
            // lblbp_low
            // 
            this.lblbp_low.AutoSize = true;
            this.lblbp_low.Location = new System.Drawing.Point(182, 71);
            this.lblbp_low.Name = "lblbp_low";
            this.lblbp_low.Text = "BP Low";
            // 
            // txtbp_low
            // 
            this.txtbp_low.Location = new System.Drawing.Point(250, 68);
            this.txtbp_low.Name = "txtbp_low";
            this.txtbp_low.Size = new System.Drawing.Size(90, 20);
            this.txtbp_low.TabIndex = 8;
            // 
            // lbltemp
            // 
            this.lbltemp.AutoSize = true;
            this.lbltemp.Location = new System.Drawing.Point(352, 71);
            this.lbltemp.Name = "lbltemp";
            this.lbltemp.Text = "Temp";
            // 
            // txttemp
            // 
            this.txttemp.Location = new System.Drawing.Point(420, 68);
            this.txttemp.Name = "txttemp";
            this.txttemp.Size = new System.Drawing.Size(90, 20);
            this.txttemp.TabIndex = 9;
            // 
            // lblpulse
            // 
            this.lblpulse.AutoSize = true;
            this.lblpulse.Location = new System.Drawing.Point(522, 71);
            this.lblpulse.Name = "lblpulse";
            this.lblpulse.Text = "Pulse";
            // 
            // txtpulse
            // 
            this.txtpulse.Location = new System.Drawing.Point(590, 68);
            this.txtpulse.Name = "txtpulse";
            this.txtpulse.Size = new System.Drawing.Size(90, 20);
            this.txtpulse.TabIndex = 10;
            // 
            // lblresp
            // 
            this.lblresp.AutoSize = true;
            this.lblresp.Location = new System.Drawing.Point(12, 99);
            this.lblresp.Name = "lblresp";
            this.lblresp.Text = "Resp";
            // 
            // txtresp
            // 
            this.txtresp.Location = new System.Drawing.Point(80, 96);
            this.txtresp.Name = "txtresp";
            this.txtresp.Size = new System.Drawing.Size(90, 20);
            this.txtresp.TabIndex = 11;
            // 
            // lblspo2
            // 
            this.lblspo2.AutoSize = true;
            this.lblspo2.Location = new System.Drawing.Point(182, 99);
            this.lblspo2.Name = "lblspo2";
            this.lblspo2.Text = "SpO2";
            // 
            // txtspo2
            // 
            this.txtspo2.Location = new System.Drawing.Point(250, 96);
            this.txtspo2.Name = "txtspo2";
            this.txtspo2.Size = new System.Drawing.Size(90, 20);
            this.txtspo2.TabIndex = 12;
            // 
            // lblinitial
            // 
            this.lblinitial.AutoSize = true;
            this.lblinitial.Location = new System.Drawing.Point(352, 99);
            this.lblinitial.Name = "lblinitial";
            this.lblinitial.Text = "Initial";
            // 
            // txtinitial
            // 
            this.txtinitial.Location = new System.Drawing.Point(420, 96);
            this.txtinitial.Name = "txtinitial";
            this.txtinitial.Size = new System.Drawing.Size(90, 20);
            this.txtinitial.TabIndex = 13;
            // 
            // lblobservation
            // 
            this.lblobservation.AutoSize = true;
            this.lblobservation.Location = new System.Drawing.Point(12, 127);
            this.lblobservation.Name = "lblobservation";
            this.lblobservation.Text = "Observation";
            // 
            // txtobservation
            // 
            this.txtobservation.Location = new System.Drawing.Point(80, 124);
            this.txtobservation.Name = "txtobservation";
            this.txtobservation.Multiline = true;
            this.txtobservation.Size = new System.Drawing.Size(250, 46);
            this.txtobservation.TabIndex = 14;
            // 
            // lbltreatment
            // 
            this.lbltreatment.AutoSize = true;
            this.lbltreatment.Location = new System.Drawing.Point(350, 127);
            this.lbltreatment.Name = "lbltreatment";
            this.lbltreatment.Text = "Treatment";
            // 
            // txttreatment
            // 
            this.txttreatment.Location = new System.Drawing.Point(420, 124);
            this.txttreatment.Name = "txttreatment";
            this.txttreatment.Multiline = true;
            this.txttreatment.Size = new System.Drawing.Size(260, 46);
            this.txttreatment.TabIndex = 15;
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(12, 178);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.TabIndex = 16;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnprint
            // 
            this.btnprint.Location = new System.Drawing.Point(95, 178);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(75, 23);
            this.btnprint.TabIndex = 17;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_ddate,
            this.col_billtime,
            this.col_bedno,
            this.col_bp_high,
            this.col_bp_low,
            this.col_temp,
            this.col_pulse,
            this.col_resp,
            this.col_spo2,
            this.col_observation_problem,
            this.col_treatment,
            this.col_initial});
            this.dataGridView1.Location = new System.Drawing.Point(12, 210);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(860, 240);
            this.dataGridView1.TabIndex = 18;
            // 
            // col_ddate
            // 
            this.col_ddate.DataPropertyName = "ddate";
            this.col_ddate.HeaderText = "Date";
            this.col_ddate.Name = "col_ddate";
            this.col_ddate.ReadOnly = true;
            this.col_ddate.Width = 80;
            // 
            // col_billtime
            // 
            this.col_billtime.DataPropertyName = "billtime";
            this.col_billtime.HeaderText = "Time";
            this.col_billtime.Name = "col_billtime";
            this.col_billtime.ReadOnly = true;
            this.col_billtime.Width = 60;
            // 
            // col_bedno
            // 
            this.col_bedno.DataPropertyName = "bedno";
            this.col_bedno.HeaderText = "Bed";
            this.col_bedno.Name = "col_bedno";
            this.col_bedno.ReadOnly = true;
            this.col_bedno.Width = 50;
            // 
            // col_bp_high
            // 
            this.col_bp_high.DataPropertyName = "bp_high";
            this.col_bp_high.HeaderText = "BP High";
            this.col_bp_high.Name = "col_bp_high";
            this.col_bp_high.ReadOnly = true;
            this.col_bp_high.Width = 55;
            // 
            // col_bp_low
            // 
            this.col_bp_low.DataPropertyName = "bp_low";
            this.col_bp_low.HeaderText = "BP Low";
            this.col_bp_low.Name = "col_bp_low";
            this.col_bp_low.ReadOnly = true;
            this.col_bp_low.Width = 55;
            // 
            // col_temp
            // 
            this.col_temp.DataPropertyName = "temp";
            this.col_temp.HeaderText = "Temp";
            this.col_temp.Name = "col_temp";
            this.col_temp.ReadOnly = true;
            this.col_temp.Width = 50;
            // 
            // col_pulse
            // 
            this.col_pulse.DataPropertyName = "pulse";
            this.col_pulse.HeaderText = "Pulse";
            this.col_pulse.Name = "col_pulse";
            this.col_pulse.ReadOnly = true;
            this.col_pulse.Width = 50;
            // 
            // col_resp
            // 
            this.col_resp.DataPropertyName = "resp";
            this.col_resp.HeaderText = "Resp";
            this.col_resp.Name = "col_resp";
            this.col_resp.ReadOnly = true;
            this.col_resp.Width = 50;
            // 
            // col_spo2
            // 
            this.col_spo2.DataPropertyName = "spo2";
            this.col_spo2.HeaderText = "SpO2";
            this.col_spo2.Name = "col_spo2";
            this.col_spo2.ReadOnly = true;
            this.col_spo2.Width = 50;
            // 
            // col_observation_problem
            // 
            this.col_observation_problem.DataPropertyName = "observation_problem";
            this.col_observation_problem.HeaderText = "Observation/Problem";
            this.col_observation_problem.Name = "col_observation_problem";
            this.col_observation_problem.ReadOnly = true;
            this.col_observation_problem.Width = 160;
            // 
            // col_treatment
            // 
            this.col_treatment.DataPropertyName = "treatment";
            this.col_treatment.HeaderText = "Treatment";
            this.col_treatment.Name = "col_treatment";
            this.col_treatment.ReadOnly = true;
            this.col_treatment.Width = 160;
            // 
            // col_initial
            // 
            this.col_initial.DataPropertyName = "initial";
            this.col_initial.HeaderText = "Initial";
            this.col_initial.Name = "col_initial";
            this.col_initial.ReadOnly = true;
            this.col_initial.Width = 60;
            // 
            // NurseDailyRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 462);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnprint);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.txttreatment);
            this.Controls.Add(this.lbltreatment);
            this.Controls.Add(this.txtobservation);
            this.Controls.Add(this.lblobservation);
            this.Controls.Add(this.txtinitial);
            this.Controls.Add(this.lblinitial);
            this.Controls.Add(this.txtspo2);
            this.Controls.Add(this.lblspo2);
            this.Controls.Add(this.txtresp);
            this.Controls.Add(this.lblresp);
            this.Controls.Add(this.txtpulse);
            this.Controls.Add(this.lblpulse);
            this.Controls.Add(this.txttemp);
            this.Controls.Add(this.lbltemp);
            this.Controls.Add(this.txtbp_low);
            this.Controls.Add(this.lblbp_low);
            this.Controls.Add(this.txtbp_high);
            this.Controls.Add(this.lblbp_high);
            this.Controls.Add(this.txttime);
            this.Controls.Add(this.lbltime);
            this.Controls.Add(this.dt_date);
            this.Controls.Add(this.lbldate);
            this.Controls.Add(this.txtbedno);
            this.Controls.Add(this.lblbedno);
            this.Controls.Add(this.txtage);
            this.Controls.Add(this.lblage);
            this.Controls.Add(this.txtsex);
            this.Controls.Add(this.lblsex);
            this.Controls.Add(this.txtpname);
            this.Controls.Add(this.lblpname);
            this.Controls.Add(this.txtipdno);
            this.Controls.Add(this.lblipdno);
            this.Name = "NurseDailyRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nurses Daily Record";
            this.Load += new System.EventHandler(this.NurseDailyRecord_Load);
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
        private System.Windows.Forms.Label lblbedno;
        private System.Windows.Forms.TextBox txtbedno;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.DateTimePicker dt_date;
        private System.Windows.Forms.Label lbltime;
        private System.Windows.Forms.TextBox txttime;
        private System.Windows.Forms.Label lblbp_high;
        private System.Windows.Forms.TextBox txtbp_high;
        private System.Windows.Forms.Label lblbp_low;
        private System.Windows.Forms.TextBox txtbp_low;
        private System.Windows.Forms.Label lbltemp;
        private System.Windows.Forms.TextBox txttemp;
        private System.Windows.Forms.Label lblpulse;
        private System.Windows.Forms.TextBox txtpulse;
        private System.Windows.Forms.Label lblresp;
        private System.Windows.Forms.TextBox txtresp;
        private System.Windows.Forms.Label lblspo2;
        private System.Windows.Forms.TextBox txtspo2;
        private System.Windows.Forms.Label lblinitial;
        private System.Windows.Forms.TextBox txtinitial;
        private System.Windows.Forms.Label lblobservation;
        private System.Windows.Forms.TextBox txtobservation;
        private System.Windows.Forms.Label lbltreatment;
        private System.Windows.Forms.TextBox txttreatment;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btnprint;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ddate;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_billtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bedno;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bp_high;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_bp_low;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_temp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_pulse;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_resp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_spo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_observation_problem;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_treatment;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_initial;
    }
}
