namespace Account
{
    partial class UptoDatefrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbotype = new System.Windows.Forms.ComboBox();
            this.txtfinal = new System.Windows.Forms.MaskedTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dt_final = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Date Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date";
            // 
            // cbotype
            // 
            this.cbotype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbotype.FormattingEnabled = true;
            this.cbotype.Items.AddRange(new object[] {
            "BS",
            "AD"});
            this.cbotype.Location = new System.Drawing.Point(64, 6);
            this.cbotype.Name = "cbotype";
            this.cbotype.Size = new System.Drawing.Size(101, 21);
            this.cbotype.TabIndex = 3;
            this.cbotype.SelectedIndexChanged += new System.EventHandler(this.cbotype_SelectedIndexChanged);
            this.cbotype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbotype_KeyDown);
            // 
            // txtfinal
            // 
            this.txtfinal.Location = new System.Drawing.Point(64, 35);
            this.txtfinal.Mask = "9999/99/99";
            this.txtfinal.Name = "txtfinal";
            this.txtfinal.Size = new System.Drawing.Size(101, 20);
            this.txtfinal.TabIndex = 5;
            this.txtfinal.Enter += new System.EventHandler(this.txtfinal_Enter);
            this.txtfinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfinal_KeyDown);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 60);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(161, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Set";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dt_final
            // 
            this.dt_final.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_final.Location = new System.Drawing.Point(64, 35);
            this.dt_final.Name = "dt_final";
            this.dt_final.Size = new System.Drawing.Size(101, 20);
            this.dt_final.TabIndex = 8;
            this.dt_final.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dt_final_KeyDown);
            // 
            // UptoDatefrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(166, 87);
            this.ControlBox = false;
            this.Controls.Add(this.dt_final);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtfinal);
            this.Controls.Add(this.cbotype);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UptoDatefrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Date Range";
            this.Load += new System.EventHandler(this.UptoDatefrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbotype;
        private System.Windows.Forms.MaskedTextBox txtfinal;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DateTimePicker dt_final;
    }
}
