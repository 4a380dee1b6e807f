namespace Account.Hospital
{
    partial class IpdAdmissionForm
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
            this.lbladdress = new System.Windows.Forms.Label();
            this.txtaddress = new System.Windows.Forms.TextBox();
            this.lblbedno = new System.Windows.Forms.Label();
            this.txtbedno = new System.Windows.Forms.TextBox();
            this.lblward = new System.Windows.Forms.Label();
            this.txtward = new System.Windows.Forms.TextBox();
            this.lblprovisional_diagnosis = new System.Windows.Forms.Label();
            this.txtprovisional_diagnosis = new System.Windows.Forms.TextBox();
            this.lblfinal_diagnosis = new System.Windows.Forms.Label();
            this.txtfinal_diagnosis = new System.Windows.Forms.TextBox();
            this.lblsecondary_diagnosis = new System.Windows.Forms.Label();
            this.txtsecondary_diagnosis = new System.Windows.Forms.TextBox();
            this.lbloperative_procedure = new System.Windows.Forms.Label();
            this.txtoperative_procedure = new System.Windows.Forms.TextBox();
            this.lblresult = new System.Windows.Forms.Label();
            this.txtresult = new System.Windows.Forms.TextBox();
            this.lblcase_of_death = new System.Windows.Forms.Label();
            this.txtcase_of_death = new System.Windows.Forms.TextBox();
            this.lblicdgroup = new System.Windows.Forms.Label();
            this.cboicdgroup = new System.Windows.Forms.ComboBox();
            this.lblicd = new System.Windows.Forms.Label();
            this.cboint_code1 = new System.Windows.Forms.ComboBox();
            this.cboint_code2 = new System.Windows.Forms.ComboBox();
            this.cboint_code3 = new System.Windows.Forms.ComboBox();
            this.cboint_code4 = new System.Windows.Forms.ComboBox();
            this.cboint_code5 = new System.Windows.Forms.ComboBox();
            this.lblremarks = new System.Windows.Forms.Label();
            this.txtremarks = new System.Windows.Forms.TextBox();
            this.btnsave = new System.Windows.Forms.Button();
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
            // lbladdress
            // 
            this.lbladdress.AutoSize = true;
            this.lbladdress.Location = new System.Drawing.Point(12, 43);
            this.lbladdress.Name = "lbladdress";
            this.lbladdress.Text = "Address";
            // 
            // txtaddress
            // 
            this.txtaddress.Location = new System.Drawing.Point(80, 40);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(220, 20);
            this.txtaddress.ReadOnly = true;
            this.txtaddress.TabIndex = 4;
            // 
            // lblbedno
            // 
            this.lblbedno.AutoSize = true;
            this.lblbedno.Location = new System.Drawing.Point(320, 43);
            this.lblbedno.Name = "lblbedno";
            this.lblbedno.Text = "Bed No";
            // 
            // txtbedno
            // 
            this.txtbedno.Location = new System.Drawing.Point(380, 40);
            this.txtbedno.Name = "txtbedno";
            this.txtbedno.Size = new System.Drawing.Size(80, 20);
            this.txtbedno.ReadOnly = true;
            this.txtbedno.TabIndex = 5;
            // 
            // lblward
            // 
            this.lblward.AutoSize = true;
            this.lblward.Location = new System.Drawing.Point(480, 43);
            this.lblward.Name = "lblward";
            this.lblward.Text = "Ward";
            // 
            // txtward
            // 
            this.txtward.Location = new System.Drawing.Point(530, 40);
            this.txtward.Name = "txtward";
            this.txtward.Size = new System.Drawing.Size(150, 20);
            this.txtward.ReadOnly = true;
            this.txtward.TabIndex = 6;
            // 
            // lblprovisional_diagnosis
            // 
            this.lblprovisional_diagnosis.AutoSize = true;
            this.lblprovisional_diagnosis.Location = new System.Drawing.Point(12, 71);
            this.lblprovisional_diagnosis.Name = "lblprovisional_diagnosis";
            this.lblprovisional_diagnosis.Text = "Provisional Diagnosis";
            // 
            // txtprovisional_diagnosis
            // 
            this.txtprovisional_diagnosis.Location = new System.Drawing.Point(150, 68);
            this.txtprovisional_diagnosis.Name = "txtprovisional_diagnosis";
            this.txtprovisional_diagnosis.Multiline = true;
            this.txtprovisional_diagnosis.Size = new System.Drawing.Size(530, 46);
            this.txtprovisional_diagnosis.TabIndex = 7;
            // 
            // lblfinal_diagnosis
            // 
            this.lblfinal_diagnosis.AutoSize = true;
            this.lblfinal_diagnosis.Location = new System.Drawing.Point(12, 123);
            this.lblfinal_diagnosis.Name = "lblfinal_diagnosis";
            this.lblfinal_diagnosis.Text = "Final Diagnosis";
            // 
            // txtfinal_diagnosis
            // 
            this.txtfinal_diagnosis.Location = new System.Drawing.Point(150, 120);
            this.txtfinal_diagnosis.Name = "txtfinal_diagnosis";
            this.txtfinal_diagnosis.Multiline = true;
            this.txtfinal_diagnosis.Size = new System.Drawing.Size(530, 46);
            this.txtfinal_diagnosis.TabIndex = 8;
            // 
            // lblsecondary_diagnosis
            // 
            this.lblsecondary_diagnosis.AutoSize = true;
            this.lblsecondary_diagnosis.Location = new System.Drawing.Point(12, 175);
            this.lblsecondary_diagnosis.Name = "lblsecondary_diagnosis";
            this.lblsecondary_diagnosis.Text = "Secondary Diagnosis";
            // 
            // txtsecondary_diagnosis
            // 
            this.txtsecondary_diagnosis.Location = new System.Drawing.Point(150, 172);
            this.txtsecondary_diagnosis.Name = "txtsecondary_diagnosis";
            this.txtsecondary_diagnosis.Multiline = true;
            this.txtsecondary_diagnosis.Size = new System.Drawing.Size(530, 46);
            this.txtsecondary_diagnosis.TabIndex = 9;
            // 
            // lbloperative_procedure
            // 
            this.lbloperative_procedure.AutoSize = true;
            this.lbloperative_procedure.Location = new System.Drawing.Point(12, 227);
            this.lbloperative_procedure.Name = "lbloperative_procedure";
            this.lbloperative_procedure.Text = "Operative Procedure";
            // 
            // txtoperative_procedure
            // 
            this.txtoperative_procedure.Location = new System.Drawing.Point(150, 224);
            this.txtoperative_procedure.Name = "txtoperative_procedure";
            this.txtoperative_procedure.Multiline = true;
            this.txtoperative_procedure.Size = new System.Drawing.Size(530, 46);
            this.txtoperative_procedure.TabIndex = 10;
            // 
            // lblresult
            // 
            this.lblresult.AutoSize = true;
            this.lblresult.Location = new System.Drawing.Point(12, 279);
            this.lblresult.Name = "lblresult";
            this.lblresult.Text = "Result";
            // 
            // txtresult
            // 
            this.txtresult.Location = new System.Drawing.Point(150, 276);
            this.txtresult.Name = "txtresult";
            this.txtresult.Size = new System.Drawing.Size(200, 20);
            this.txtresult.TabIndex = 11;
            // 
            // lblcase_of_death
            // 
            this.lblcase_of_death.AutoSize = true;
            this.lblcase_of_death.Location = new System.Drawing.Point(370, 279);
            this.lblcase_of_death.Name = "lblcase_of_death";
            this.lblcase_of_death.Text = "Case of Death";
            // 
            // txtcase_of_death
            // 
            this.txtcase_of_death.Location = new System.Drawing.Point(460, 276);
            this.txtcase_of_death.Name = "txtcase_of_death";
            this.txtcase_of_death.Size = new System.Drawing.Size(220, 20);
            this.txtcase_of_death.TabIndex = 12;
            // 
            // lblicdgroup
            // 
            this.lblicdgroup.AutoSize = true;
            this.lblicdgroup.Location = new System.Drawing.Point(12, 307);
            this.lblicdgroup.Name = "lblicdgroup";
            this.lblicdgroup.Text = "ICD Group";
            // 
            // cboicdgroup
            // 
            this.cboicdgroup.Location = new System.Drawing.Point(150, 304);
            this.cboicdgroup.Name = "cboicdgroup";
            this.cboicdgroup.Size = new System.Drawing.Size(200, 20);
            this.cboicdgroup.TabIndex = 13;
            // 
            // lblicd
            // 
            this.lblicd.AutoSize = true;
            this.lblicd.Location = new System.Drawing.Point(12, 335);
            this.lblicd.Name = "lblicd";
            this.lblicd.Text = "ICD Codes";
            // 
            // cboint_code1
            // 
            this.cboint_code1.Location = new System.Drawing.Point(150, 332);
            this.cboint_code1.Name = "cboint_code1";
            this.cboint_code1.Size = new System.Drawing.Size(100, 20);
            this.cboint_code1.TabIndex = 14;
            // 
            // cboint_code2
            // 
            this.cboint_code2.Location = new System.Drawing.Point(258, 332);
            this.cboint_code2.Name = "cboint_code2";
            this.cboint_code2.Size = new System.Drawing.Size(100, 20);
            this.cboint_code2.TabIndex = 15;
            // 
            // cboint_code3
            // 
            this.cboint_code3.Location = new System.Drawing.Point(366, 332);
            this.cboint_code3.Name = "cboint_code3";
            this.cboint_code3.Size = new System.Drawing.Size(100, 20);
            this.cboint_code3.TabIndex = 16;
            // 
            // cboint_code4
            // 
            this.cboint_code4.Location = new System.Drawing.Point(474, 332);
            this.cboint_code4.Name = "cboint_code4";
            this.cboint_code4.Size = new System.Drawing.Size(100, 20);
            this.cboint_code4.TabIndex = 17;
            // 
            // cboint_code5
            // 
            this.cboint_code5.Location = new System.Drawing.Point(582, 332);
            this.cboint_code5.Name = "cboint_code5";
            this.cboint_code5.Size = new System.Drawing.Size(100, 20);
            this.cboint_code5.TabIndex = 18;
            // 
            // lblremarks
            // 
            this.lblremarks.AutoSize = true;
            this.lblremarks.Location = new System.Drawing.Point(12, 363);
            this.lblremarks.Name = "lblremarks";
            this.lblremarks.Text = "Remarks";
            // 
            // txtremarks
            // 
            this.txtremarks.Location = new System.Drawing.Point(150, 360);
            this.txtremarks.Name = "txtremarks";
            this.txtremarks.Multiline = true;
            this.txtremarks.Size = new System.Drawing.Size(530, 46);
            this.txtremarks.TabIndex = 19;
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(150, 416);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.TabIndex = 20;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // IpdAdmissionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 452);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.txtremarks);
            this.Controls.Add(this.lblremarks);
            this.Controls.Add(this.cboint_code5);
            this.Controls.Add(this.cboint_code4);
            this.Controls.Add(this.cboint_code3);
            this.Controls.Add(this.cboint_code2);
            this.Controls.Add(this.cboint_code1);
            this.Controls.Add(this.lblicd);
            this.Controls.Add(this.cboicdgroup);
            this.Controls.Add(this.lblicdgroup);
            this.Controls.Add(this.txtcase_of_death);
            this.Controls.Add(this.lblcase_of_death);
            this.Controls.Add(this.txtresult);
            this.Controls.Add(this.lblresult);
            this.Controls.Add(this.txtoperative_procedure);
            this.Controls.Add(this.lbloperative_procedure);
            this.Controls.Add(this.txtsecondary_diagnosis);
            this.Controls.Add(this.lblsecondary_diagnosis);
            this.Controls.Add(this.txtfinal_diagnosis);
            this.Controls.Add(this.lblfinal_diagnosis);
            this.Controls.Add(this.txtprovisional_diagnosis);
            this.Controls.Add(this.lblprovisional_diagnosis);
            this.Controls.Add(this.txtward);
            this.Controls.Add(this.lblward);
            this.Controls.Add(this.txtbedno);
            this.Controls.Add(this.lblbedno);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.lbladdress);
            this.Controls.Add(this.txtage);
            this.Controls.Add(this.lblage);
            this.Controls.Add(this.txtsex);
            this.Controls.Add(this.lblsex);
            this.Controls.Add(this.txtpname);
            this.Controls.Add(this.lblpname);
            this.Controls.Add(this.txtipdno);
            this.Controls.Add(this.lblipdno);
            this.Name = "IpdAdmissionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Patient Admission Form";
            this.Load += new System.EventHandler(this.IpdAdmissionForm_Load);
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
        private System.Windows.Forms.Label lbladdress;
        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.Label lblbedno;
        private System.Windows.Forms.TextBox txtbedno;
        private System.Windows.Forms.Label lblward;
        private System.Windows.Forms.TextBox txtward;
        private System.Windows.Forms.Label lblprovisional_diagnosis;
        private System.Windows.Forms.TextBox txtprovisional_diagnosis;
        private System.Windows.Forms.Label lblfinal_diagnosis;
        private System.Windows.Forms.TextBox txtfinal_diagnosis;
        private System.Windows.Forms.Label lblsecondary_diagnosis;
        private System.Windows.Forms.TextBox txtsecondary_diagnosis;
        private System.Windows.Forms.Label lbloperative_procedure;
        private System.Windows.Forms.TextBox txtoperative_procedure;
        private System.Windows.Forms.Label lblresult;
        private System.Windows.Forms.TextBox txtresult;
        private System.Windows.Forms.Label lblcase_of_death;
        private System.Windows.Forms.TextBox txtcase_of_death;
        private System.Windows.Forms.Label lblicdgroup;
        private System.Windows.Forms.ComboBox cboicdgroup;
        private System.Windows.Forms.Label lblicd;
        private System.Windows.Forms.ComboBox cboint_code1;
        private System.Windows.Forms.ComboBox cboint_code2;
        private System.Windows.Forms.ComboBox cboint_code3;
        private System.Windows.Forms.ComboBox cboint_code4;
        private System.Windows.Forms.ComboBox cboint_code5;
        private System.Windows.Forms.Label lblremarks;
        private System.Windows.Forms.TextBox txtremarks;
        private System.Windows.Forms.Button btnsave;
    }
}
