namespace Account.Account
{
    partial class PLBSReport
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
            this.lblperiod = new System.Windows.Forms.Label();
            this.btnperiod = new System.Windows.Forms.Button();
            this.rbpl = new System.Windows.Forms.RadioButton();
            this.rbbs = new System.Windows.Forms.RadioButton();
            this.chkopening = new System.Windows.Forms.CheckBox();
            this.chkac = new System.Windows.Forms.CheckBox();
            this.chkallfirm = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtstock = new System.Windows.Forms.TextBox();
            this.chkclosing = new System.Windows.Forms.CheckBox();
            this.btnshow = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblperiod
            // 
            this.lblperiod.AutoSize = true;
            this.lblperiod.Location = new System.Drawing.Point(12, 15);
            this.lblperiod.Name = "lblperiod";
            this.lblperiod.Size = new System.Drawing.Size(200, 13);
            this.lblperiod.TabIndex = 0;
            this.lblperiod.Text = "";
            // 
            // btnperiod
            // 
            this.btnperiod.Location = new System.Drawing.Point(250, 10);
            this.btnperiod.Name = "btnperiod";
            this.btnperiod.Size = new System.Drawing.Size(90, 23);
            this.btnperiod.TabIndex = 1;
            this.btnperiod.Text = "Period";
            this.btnperiod.UseVisualStyleBackColor = true;
            this.btnperiod.Click += new System.EventHandler(this.btnperiod_Click);
            // 
            // rbpl
            // 
            this.rbpl.AutoSize = true;
            this.rbpl.Checked = true;
            this.rbpl.Location = new System.Drawing.Point(12, 42);
            this.rbpl.Name = "rbpl";
            this.rbpl.Size = new System.Drawing.Size(90, 17);
            this.rbpl.TabIndex = 2;
            this.rbpl.Text = "Profit && Loss";
            this.rbpl.UseVisualStyleBackColor = true;
            // 
            // rbbs
            // 
            this.rbbs.AutoSize = true;
            this.rbbs.Location = new System.Drawing.Point(120, 42);
            this.rbbs.Name = "rbbs";
            this.rbbs.Size = new System.Drawing.Size(90, 17);
            this.rbbs.TabIndex = 3;
            this.rbbs.Text = "Balance Sheet";
            this.rbbs.UseVisualStyleBackColor = true;
            // 
            // chkopening
            // 
            this.chkopening.AutoSize = true;
            this.chkopening.Checked = true;
            this.chkopening.Location = new System.Drawing.Point(12, 66);
            this.chkopening.Name = "chkopening";
            this.chkopening.Size = new System.Drawing.Size(90, 17);
            this.chkopening.TabIndex = 4;
            this.chkopening.Text = "With Opening";
            this.chkopening.UseVisualStyleBackColor = true;
            // 
            // chkac
            // 
            this.chkac.AutoSize = true;
            this.chkac.Checked = true;
            this.chkac.Location = new System.Drawing.Point(120, 66);
            this.chkac.Name = "chkac";
            this.chkac.Size = new System.Drawing.Size(90, 17);
            this.chkac.TabIndex = 5;
            this.chkac.Text = "Ledger Level";
            this.chkac.UseVisualStyleBackColor = true;
            // 
            // chkallfirm
            // 
            this.chkallfirm.AutoSize = true;
            this.chkallfirm.Location = new System.Drawing.Point(230, 66);
            this.chkallfirm.Name = "chkallfirm";
            this.chkallfirm.Size = new System.Drawing.Size(70, 17);
            this.chkallfirm.TabIndex = 6;
            this.chkallfirm.Text = "All Firms";
            this.chkallfirm.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Closing Stock";
            // 
            // txtstock
            // 
            this.txtstock.Location = new System.Drawing.Point(108, 91);
            this.txtstock.Name = "txtstock";
            this.txtstock.Size = new System.Drawing.Size(100, 20);
            this.txtstock.TabIndex = 8;
            this.txtstock.Text = "0";
            // 
            // chkclosing
            // 
            this.chkclosing.AutoSize = true;
            this.chkclosing.Location = new System.Drawing.Point(12, 118);
            this.chkclosing.Name = "chkclosing";
            this.chkclosing.Size = new System.Drawing.Size(150, 17);
            this.chkclosing.TabIndex = 9;
            this.chkclosing.Text = "Stock out of Balance Sheet";
            this.chkclosing.UseVisualStyleBackColor = true;
            // 
            // btnshow
            // 
            this.btnshow.Location = new System.Drawing.Point(12, 150);
            this.btnshow.Name = "btnshow";
            this.btnshow.Size = new System.Drawing.Size(90, 23);
            this.btnshow.TabIndex = 10;
            this.btnshow.Text = "Show";
            this.btnshow.UseVisualStyleBackColor = true;
            this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(250, 150);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(90, 23);
            this.btnclose.TabIndex = 11;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // PLBSReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 190);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnshow);
            this.Controls.Add(this.chkclosing);
            this.Controls.Add(this.txtstock);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkallfirm);
            this.Controls.Add(this.chkac);
            this.Controls.Add(this.chkopening);
            this.Controls.Add(this.rbbs);
            this.Controls.Add(this.rbpl);
            this.Controls.Add(this.btnperiod);
            this.Controls.Add(this.lblperiod);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PLBSReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Final Account";
            this.Load += new System.EventHandler(this.PLBSReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblperiod;
        private System.Windows.Forms.Button btnperiod;
        private System.Windows.Forms.RadioButton rbpl;
        private System.Windows.Forms.RadioButton rbbs;
        private System.Windows.Forms.CheckBox chkopening;
        private System.Windows.Forms.CheckBox chkac;
        private System.Windows.Forms.CheckBox chkallfirm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtstock;
        private System.Windows.Forms.CheckBox chkclosing;
        private System.Windows.Forms.Button btnshow;
        private System.Windows.Forms.Button btnclose;
    }
}
