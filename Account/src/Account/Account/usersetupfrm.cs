/*
 * Edits one user record in a WinForms dialog. The caller sets mode and userid before showing the
 * form. On Load, a positive userid pulls that row from sp_UserlistSelect and fills the controls.
 * On Save, the controls are written back through sp_UserlistInsertUpdateMode. The password goes
 * through MainFunctions.decode with 254 and then encodeasc when saved, and Load applies decodeasc
 * and then decode with 254, so the field shows the text that was entered.
 */
using EntityDataProjects;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Account.Function;

namespace Account.Account
{
    public class usersetupfrm : Form
    {
        public usersetupfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Compared with "Insert" on save and "Edit" on load; any other value takes neither branch
        /// but is still passed to the stored procedure.
        /// </summary>
        public string mode;
        /// <summary>
        /// Zero or less skips loading, so the form opens blank; in Insert mode it is replaced on
        /// save.
        /// </summary>
        public int userid;

        private Label label1;
        private TextBox txtuserid;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private ComboBox cbostatus;
        private CheckBox chkdiscount;
        private CheckBox chkc_price;
        private CheckBox chksupervisor;
        private CheckBox chkipdcredit;
        private CheckBox chkopdcredit;
        private CheckBox chkblockly;
        private CheckBox chkresult;
        private CheckBox chkrefund;
        private CheckBox chkinv_return;
        private CheckBox chkopensales;
        private CheckBox chkreturn;
        private CheckBox chkgencredit;
        private CheckBox chkverify;
        private CheckBox chksample;
        private TextBox txtloginid;
        private TextBox txtusername;
        private TextBox txtpassword;
        private TextBox txtverify;
        private TextBox txtpharma_disc;
        private TextBox txtopd_disc;
        private Label label8;
        private CheckBox chksetup;
        private CheckBox chkreport;
        private Panel panel1;
        private Button button2;
        private Button button1;
        private System.ComponentModel.IContainer components = null;

        private void button1_Click(object sender, EventArgs e)
        {
            // Both discount boxes must parse as decimals before anything else runs, so the
            // Convert.ToDecimal calls in the save get valid text; an empty box fails here, while
            // "12.5" passes.
            if (!decimal.TryParse(txtpharma_disc.Text, out _) || !decimal.TryParse(txtopd_disc.Text, out _))
            {
                MessageBox.Show("Enter the discount");
                return;
            }
            // On a mismatch nothing is saved, and the form stays open with the password selected
            // for retyping.
            if (txtpassword.Text != txtverify.Text)
            {
                MessageBox.Show("does not match password");
                txtpassword.SelectAll();
                txtpassword.Focus();
            }
            else
            {
                // The default button is No, so pressing Enter at this prompt does not save.
                var confirm = MessageBox.Show("All Information Correct", "User Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (confirm== DialogResult.Yes)
                {
                    if (mode == "Insert")
                    {
                        
                        // The new id comes from MaxNum over USERLIST.USERID and is taken only at
                        // the moment of saving.
                        userid = MyFunction.MaxNum("USERLIST", "USERID", "");
                    }

                    // The password is uppercased before encoding, so passwords that differ only in
                    // case are stored the same. Flags the procedure takes as ints are sent as 1 or
                    // 0, and refund is sent as a byte.
                    EntityDataProjects.AccountFunction.sp_UserlistInsertUpdateMode(mode, userid, txtusername.Text, MainFunctions.encodeasc(MainFunctions.decode(txtpassword.Text.ToUpper(), 254)), "", false, 0, chkdiscount.Checked, chkc_price.Checked, chksupervisor.Checked, cbostatus.Text, chkopdcredit.Checked, chkblockly.Checked, 0, Convert.ToInt32(chkipdcredit.Checked), Convert.ToInt32(chkgencredit.Checked), Convert.ToInt32(chkreturn.Checked), Convert.ToInt32(chkopensales.Checked), Convert.ToDecimal(txtpharma_disc.Text), Convert.ToInt32(chkinv_return.Checked), 0, Convert.ToByte(chkrefund.Checked), Convert.ToDecimal(txtopd_disc.Text), chksample.Checked, chkresult.Checked, chkverify.Checked, chkreport.Checked, chksetup.Checked, txtloginid.Text);

                    // The form closes only after a confirmed save.
                    this.Close();
                }

            }
        }

        private void usersetupfrm_Load(object sender, EventArgs e)
        {
            if (userid > 0)
            {
                // Fetches the whole user list and picks the row whose userid matches.
                sp_UserlistSelect_Result user = EntityDataProjects.AccountFunction.sp_UserlistSelect("").Where(o => o.userid == userid).FirstOrDefault();

                txtuserid.Text = user.userid.ToString();
                txtloginid.Text = user.loginid;
                txtusername.Text = user.username;
                txtpassword.Text = MainFunctions.decode(MainFunctions.decodeasc(user.password), 254);
                txtverify.Text = MainFunctions.decode(MainFunctions.decodeasc(user.password), 254);
                txtpharma_disc.Text = user.UserPharmaDisc.ToString();
                txtopd_disc.Text = user.opddisc.ToString();
                cbostatus.Text = user.STATUS;
                chkdiscount.Checked = user.discount ?? false;
                chkc_price.Checked = user.C_PRICE ?? false;
                chksupervisor.Checked = user.supervisor ?? false;
                chkblockly.Checked = user.blocklastyr ?? false;
                chkopdcredit.Checked = user.opdcredit ?? false;
                // These columns are numeric, and Convert.ToBoolean checks the box for any nonzero
                // value; the nullable bools above use ?? false, so a null column shows as
                // unchecked.
                chkipdcredit.Checked = Convert.ToBoolean(user.ipdcredit);
                chkgencredit.Checked = Convert.ToBoolean(user.gencredit);
                chkreturn.Checked = Convert.ToBoolean(user.salreturn);
                chkopensales.Checked = Convert.ToBoolean(user.opensales);
                chkinv_return.Checked = Convert.ToBoolean(user.user_inv_return);
                chkrefund.Checked = Convert.ToBoolean(user.refund);
                chksample.Checked = user.sample_collection ?? false;
                chkresult.Checked = user.testresult ?? false;
                chkverify.Checked = user.verify ?? false;
                chkreport.Checked = user.report ?? false; 
                chksetup.Checked = user.setup ?? false;

                // In Edit mode the login id is kept fixed, while every other field stays editable.
                if (mode == "Edit")
                {
                    txtloginid.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. Save runs button1_Click and is the
        /// AcceptButton. Close carries DialogResult.Cancel and is the CancelButton, so Escape
        /// closes the form without saving. The status list is a drop-down that allows only Active
        /// or Deactive.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtuserid = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.cbostatus = new ComboBox();
            this.chkdiscount = new CheckBox();
            this.chkc_price = new CheckBox();
            this.chksupervisor = new CheckBox();
            this.chkipdcredit = new CheckBox();
            this.chkopdcredit = new CheckBox();
            this.chkblockly = new CheckBox();
            this.chkresult = new CheckBox();
            this.chkrefund = new CheckBox();
            this.chkinv_return = new CheckBox();
            this.chkopensales = new CheckBox();
            this.chkreturn = new CheckBox();
            this.chkgencredit = new CheckBox();
            this.chkverify = new CheckBox();
            this.chksample = new CheckBox();
            this.txtloginid = new TextBox();
            this.txtusername = new TextBox();
            this.txtpassword = new TextBox();
            this.txtverify = new TextBox();
            this.txtpharma_disc = new TextBox();
            this.txtopd_disc = new TextBox();
            this.label8 = new Label();
            this.chksetup = new CheckBox();
            this.chkreport = new CheckBox();
            this.panel1 = new Panel();
            this.button2 = new Button();
            this.button1 = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "User Id";
            // 
            // txtuserid
            // 
            this.txtuserid.Location = new Point(103, 6);
            this.txtuserid.Name = "txtuserid";
            this.txtuserid.ReadOnly = true;
            this.txtuserid.Size = new Size(100, 20);
            this.txtuserid.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 31);
            this.label2.Name = "label2";
            this.label2.Size = new Size(45, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Login Id";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 52);
            this.label3.Name = "label3";
            this.label3.Size = new Size(60, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "User Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 73);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Password";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 94);
            this.label5.Name = "label5";
            this.label5.Size = new Size(33, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Verify";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 115);
            this.label6.Name = "label6";
            this.label6.Size = new Size(67, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Pharma Disc";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 136);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "OPD Max Disc";
            // 
            // cbostatus
            // 
            this.cbostatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbostatus.FormattingEnabled = true;
            this.cbostatus.Items.AddRange(new object[] {
            "Active",
            "Deactive"});
            this.cbostatus.Location = new Point(103, 154);
            this.cbostatus.Name = "cbostatus";
            this.cbostatus.Size = new Size(100, 21);
            this.cbostatus.TabIndex = 8;
            // 
            // chkdiscount
            // 
            this.chkdiscount.AutoSize = true;
            this.chkdiscount.Location = new Point(12, 201);
            this.chkdiscount.Name = "chkdiscount";
            this.chkdiscount.Size = new Size(68, 17);
            this.chkdiscount.TabIndex = 9;
            this.chkdiscount.Text = "Discount";
            this.chkdiscount.UseVisualStyleBackColor = true;
            // 
            // chkc_price
            // 
            this.chkc_price.AutoSize = true;
            this.chkc_price.Location = new Point(12, 225);
            this.chkc_price.Name = "chkc_price";
            this.chkc_price.Size = new Size(77, 17);
            this.chkc_price.TabIndex = 10;
            this.chkc_price.Text = "Show Cost";
            this.chkc_price.UseVisualStyleBackColor = true;
            // 
            // chksupervisor
            // 
            this.chksupervisor.AutoSize = true;
            this.chksupervisor.Location = new Point(12, 249);
            this.chksupervisor.Name = "chksupervisor";
            this.chksupervisor.Size = new Size(76, 17);
            this.chksupervisor.TabIndex = 11;
            this.chksupervisor.Text = "Supervisor";
            this.chksupervisor.UseVisualStyleBackColor = true;
            // 
            // chkipdcredit
            // 
            this.chkipdcredit.AutoSize = true;
            this.chkipdcredit.Location = new Point(12, 321);
            this.chkipdcredit.Name = "chkipdcredit";
            this.chkipdcredit.Size = new Size(74, 17);
            this.chkipdcredit.TabIndex = 14;
            this.chkipdcredit.Text = "IPD Credit";
            this.chkipdcredit.UseVisualStyleBackColor = true;
            // 
            // chkopdcredit
            // 
            this.chkopdcredit.AutoSize = true;
            this.chkopdcredit.Location = new Point(12, 297);
            this.chkopdcredit.Name = "chkopdcredit";
            this.chkopdcredit.Size = new Size(79, 17);
            this.chkopdcredit.TabIndex = 13;
            this.chkopdcredit.Text = "OPD Credit";
            this.chkopdcredit.UseVisualStyleBackColor = true;
            // 
            // chkblockly
            // 
            this.chkblockly.AutoSize = true;
            this.chkblockly.Location = new Point(12, 273);
            this.chkblockly.Name = "chkblockly";
            this.chkblockly.Size = new Size(69, 17);
            this.chkblockly.TabIndex = 12;
            this.chkblockly.Text = "Block LY";
            this.chkblockly.UseVisualStyleBackColor = true;
            // 
            // chkresult
            // 
            this.chkresult.AutoSize = true;
            this.chkresult.Location = new Point(247, 226);
            this.chkresult.Name = "chkresult";
            this.chkresult.Size = new Size(83, 17);
            this.chkresult.TabIndex = 20;
            this.chkresult.Text = "Result Entry";
            this.chkresult.UseVisualStyleBackColor = true;
            // 
            // chkrefund
            // 
            this.chkrefund.AutoSize = true;
            this.chkrefund.Location = new Point(120, 297);
            this.chkrefund.Name = "chkrefund";
            this.chkrefund.Size = new Size(61, 17);
            this.chkrefund.TabIndex = 19;
            this.chkrefund.Text = "Refund";
            this.chkrefund.UseVisualStyleBackColor = true;
            // 
            // chkinv_return
            // 
            this.chkinv_return.AutoSize = true;
            this.chkinv_return.Location = new Point(120, 273);
            this.chkinv_return.Name = "chkinv_return";
            this.chkinv_return.Size = new Size(76, 17);
            this.chkinv_return.TabIndex = 18;
            this.chkinv_return.Text = "Inv Return";
            this.chkinv_return.UseVisualStyleBackColor = true;
            // 
            // chkopensales
            // 
            this.chkopensales.AutoSize = true;
            this.chkopensales.Location = new Point(120, 249);
            this.chkopensales.Name = "chkopensales";
            this.chkopensales.Size = new Size(81, 17);
            this.chkopensales.TabIndex = 17;
            this.chkopensales.Text = "Open Sales";
            this.chkopensales.UseVisualStyleBackColor = true;
            // 
            // chkreturn
            // 
            this.chkreturn.AutoSize = true;
            this.chkreturn.Location = new Point(120, 225);
            this.chkreturn.Name = "chkreturn";
            this.chkreturn.Size = new Size(58, 17);
            this.chkreturn.TabIndex = 16;
            this.chkreturn.Text = "Return";
            this.chkreturn.UseVisualStyleBackColor = true;
            // 
            // chkgencredit
            // 
            this.chkgencredit.AutoSize = true;
            this.chkgencredit.Location = new Point(120, 201);
            this.chkgencredit.Name = "chkgencredit";
            this.chkgencredit.Size = new Size(79, 17);
            this.chkgencredit.TabIndex = 15;
            this.chkgencredit.Text = "Gen. Credit";
            this.chkgencredit.UseVisualStyleBackColor = true;
            // 
            // chkverify
            // 
            this.chkverify.AutoSize = true;
            this.chkverify.Location = new Point(247, 249);
            this.chkverify.Name = "chkverify";
            this.chkverify.Size = new Size(76, 17);
            this.chkverify.TabIndex = 22;
            this.chkverify.Text = "Test Verify";
            this.chkverify.UseVisualStyleBackColor = true;
            // 
            // chksample
            // 
            this.chksample.AutoSize = true;
            this.chksample.Location = new Point(247, 201);
            this.chksample.Name = "chksample";
            this.chksample.Size = new Size(61, 17);
            this.chksample.TabIndex = 21;
            this.chksample.Text = "Sample";
            this.chksample.UseVisualStyleBackColor = true;
            // 
            // txtloginid
            // 
            this.txtloginid.Location = new Point(103, 27);
            this.txtloginid.Name = "txtloginid";
            this.txtloginid.Size = new Size(278, 20);
            this.txtloginid.TabIndex = 23;
            // 
            // txtusername
            // 
            this.txtusername.Location = new Point(103, 48);
            this.txtusername.Name = "txtusername";
            this.txtusername.Size = new Size(278, 20);
            this.txtusername.TabIndex = 24;
            // 
            // txtpassword
            // 
            this.txtpassword.Location = new Point(103, 69);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Size = new Size(278, 20);
            this.txtpassword.TabIndex = 25;
            // 
            // txtverify
            // 
            this.txtverify.Location = new Point(103, 90);
            this.txtverify.Name = "txtverify";
            this.txtverify.PasswordChar = '*';
            this.txtverify.Size = new Size(278, 20);
            this.txtverify.TabIndex = 26;
            // 
            // txtpharma_disc
            // 
            this.txtpharma_disc.Location = new Point(103, 111);
            this.txtpharma_disc.Name = "txtpharma_disc";
            this.txtpharma_disc.Size = new Size(100, 20);
            this.txtpharma_disc.TabIndex = 27;
            this.txtpharma_disc.Text = "0";
            this.txtpharma_disc.TextAlign = HorizontalAlignment.Right;
            // 
            // txtopd_disc
            // 
            this.txtopd_disc.Location = new Point(103, 132);
            this.txtopd_disc.Name = "txtopd_disc";
            this.txtopd_disc.Size = new Size(100, 20);
            this.txtopd_disc.TabIndex = 28;
            this.txtopd_disc.Text = "0";
            this.txtopd_disc.TextAlign = HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(12, 157);
            this.label8.Name = "label8";
            this.label8.Size = new Size(37, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "Status";
            // 
            // chksetup
            // 
            this.chksetup.AutoSize = true;
            this.chksetup.Location = new Point(247, 297);
            this.chksetup.Name = "chksetup";
            this.chksetup.Size = new Size(78, 17);
            this.chksetup.TabIndex = 31;
            this.chksetup.Text = "Test Setup";
            this.chksetup.UseVisualStyleBackColor = true;
            // 
            // chkreport
            // 
            this.chkreport.AutoSize = true;
            this.chkreport.Location = new Point(247, 274);
            this.chkreport.Name = "chkreport";
            this.chkreport.Size = new Size(82, 17);
            this.chkreport.TabIndex = 30;
            this.chkreport.Text = "Test Report";
            this.chkreport.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 346);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(403, 32);
            this.panel1.TabIndex = 32;
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(80, 4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "&Close";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new Point(5, 4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "&Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // usersetupfrm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(403, 378);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chksetup);
            this.Controls.Add(this.chkreport);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtopd_disc);
            this.Controls.Add(this.txtpharma_disc);
            this.Controls.Add(this.txtverify);
            this.Controls.Add(this.txtpassword);
            this.Controls.Add(this.txtusername);
            this.Controls.Add(this.txtloginid);
            this.Controls.Add(this.chkverify);
            this.Controls.Add(this.chksample);
            this.Controls.Add(this.chkresult);
            this.Controls.Add(this.chkrefund);
            this.Controls.Add(this.chkinv_return);
            this.Controls.Add(this.chkopensales);
            this.Controls.Add(this.chkreturn);
            this.Controls.Add(this.chkgencredit);
            this.Controls.Add(this.chkipdcredit);
            this.Controls.Add(this.chkopdcredit);
            this.Controls.Add(this.chkblockly);
            this.Controls.Add(this.chksupervisor);
            this.Controls.Add(this.chkc_price);
            this.Controls.Add(this.chkdiscount);
            this.Controls.Add(this.cbostatus);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtuserid);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "usersetupfrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "User Setup";
            this.Load += new EventHandler(this.usersetupfrm_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
