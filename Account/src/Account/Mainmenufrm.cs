/*
 * Main window: it runs the login dialog when it loads and, once login succeeds, sets up the firm
 * menu, the date and clock labels, and the user's permission buttons, then shows or hides menus
 * and buttons according to the ADVANCE_COMPILE setting. During load it stores this instance in the
 * static PublicMainmenufrm and copies the user's permission flags and ref id into static fields of
 * DatabaseConnection, where other forms can read them. The other handlers mostly open one form
 * each, usually modally with ShowDialog. Before the lab handlers open LabReportEntryfrm, they set
 * its static entry, verify and report switches, so one form class serves three modes. A one-second
 * timer keeps the clock label current.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Account
{
    public partial class Mainmenufrm : Form
    {
        public Mainmenufrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Gives one Firm submenu item its caption and visibility from the parallel arrays that
        /// AccountFunction.FirmNameGenerate fills, so that call must have run first. firmcode is
        /// 1-based.
        /// </summary>
        private void firm(ToolStripMenuItem menuname, int firmcode)
        {
            // The index is shifted down by one: firm(x, 3) reads firmname[2]. A firmcode of 0, or
            // one beyond the array length, throws IndexOutOfRangeException.
            menuname.Text = AccountFunction.firmname[firmcode - 1];
            // The active flag goes through Convert.ToBoolean, so the stored value must be
            // convertible. For example, a string must read "True" or "False", and a number is true
            // when it is nonzero.
            menuname.Visible = Convert.ToBoolean(AccountFunction.firmactive[firmcode - 1]);
        }

        /// <summary>
        /// Login, firm setup, permission loading and mode selection all happen here, in that order.
        /// Every step after the login dialog depends on DatabaseConnection.login being true when
        /// the dialog closes.
        /// </summary>
        private void Mainmenufrm_Load(object sender, EventArgs e)
        {
            // Publishes this instance through the static field declared in the designer part, so
            // other code can reach the main window.
            PublicMainmenufrm = this;

            // Filled before login, but label2 starts hidden in the designer and is only shown
            // after a successful login.
            label2.Text = DateTime.Now.ToLongDateString();
            Loginfrm lf = new Loginfrm();
            // ShowDialog blocks until the login form closes, so the login flag checked next
            // already holds the dialog's result.
            lf.ShowDialog();
            // If login fails, nothing below runs. The menu strip, labels and buttons keep their
            // designer state, where all of them are hidden.
            if (DatabaseConnection.login == true)
            {
                // Must run before any read of firmname or firmactive. lbl_firmname, and through it
                // the window title, take the first firm's name.
                AccountFunction.FirmNameGenerate();
                lbl_firmname.Text = AccountFunction.firmname[0];
                lblvenue.Text = MyFunction.configval("VENUE");

                this.Text = this.lbl_firmname.Text;

                // Twenty-six fixed menu items map to array indices 0 to 25, so both arrays need at
                // least 26 entries.
                firm(firm1ToolStripMenuItem, 1);
                firm(firm2ToolStripMenuItem, 2);
                firm(firm3ToolStripMenuItem, 3);
                firm(firm4ToolStripMenuItem, 4);
                firm(firm5ToolStripMenuItem, 5);
                firm(firm6ToolStripMenuItem, 6);
                firm(firm7ToolStripMenuItem, 7);
                firm(firm8ToolStripMenuItem, 8);
                firm(firm9ToolStripMenuItem, 9);
                firm(firm10ToolStripMenuItem, 10);
                firm(firm11ToolStripMenuItem, 11);
                firm(firm12ToolStripMenuItem, 12);
                firm(firm13ToolStripMenuItem, 13);
                firm(firm14ToolStripMenuItem, 14);
                firm(firm15ToolStripMenuItem, 15);
                firm(firm16ToolStripMenuItem, 16);
                firm(firm17ToolStripMenuItem, 17);
                firm(firm18ToolStripMenuItem, 18);
                firm(firm19ToolStripMenuItem, 19);
                firm(firm20ToolStripMenuItem, 20);
                firm(firm21ToolStripMenuItem, 21);
                firm(firm22ToolStripMenuItem, 22);
                firm(firm23ToolStripMenuItem, 23);
                firm(firm24ToolStripMenuItem, 24);
                firm(firm25ToolStripMenuItem, 25);
                firm(firm26ToolStripMenuItem, 26);


                try
                {
                    // Shows the menu strip for every mode first. The LAB branch further down hides
                    // it again.
                    menuStrip1.Visible = true;
                    // The converted date string is cut at fixed positions. Characters 0 to 3 are
                    // the year, 5 to 6 the month and 8 to 9 the day, with one separator character
                    // between parts. A different layout would break the Substring calls or the
                    // month parse.
                    string bsDate = MyFunction.ad2bs(DatabaseConnection.gDate);
                    string month = bsDate.Substring(5, 2);
                    // Builds the label as month name, day, comma and year. The month name comes
                    // from the two-digit month parsed as an integer.
                    label3.Text =
                    MyFunction.MonthInNepaliEng(Convert.ToInt32(month)) + " " + bsDate.Substring(8, 2) + ", " + bsDate.Substring(0, 4);
                    lbl_firmname.Visible = true;
                    lblvenue.Visible = true;
                    label2.Visible = true;
                    label3.Visible = true;
                    label4.Visible = true;

                    // Loads the logged-in user's permission row. The user id is passed as a string
                    // parameter to the stored procedure.
                    var userlist = global::Account.Helpers.DapperHelper.QueryStoredProcedure<global::AccountFunction.TblUser>("sp_UserlistSelectById", new
                    {
                        userid = DatabaseConnection.gUserid.ToString(),
                    });

                    // Each line calls FirstOrDefault again on the same result. If the procedure
                    // returns no rows, the first property access throws. The outer catch then
                    // shows the error, and the buttons keep their designer Enabled value, which is
                    // true.
                    btnsample.Enabled = Convert.ToBoolean(userlist.FirstOrDefault().sample_collection);
                    // Made visible whatever the mode or permissions. The mode branches below never
                    // hide it.
                    btnpwchanged.Visible = true;
                    btnresult.Enabled = Convert.ToBoolean(userlist.FirstOrDefault().testresult);
                    btnverify.Enabled = Convert.ToBoolean(userlist.FirstOrDefault().verify);
                    btnreport.Enabled = Convert.ToBoolean(userlist.FirstOrDefault().report);
                    btnsetup.Enabled = Convert.ToBoolean(userlist.FirstOrDefault().setup);
                    // The same five flags are copied into DatabaseConnection statics, so forms
                    // opened later can check them without querying again.
                    DatabaseConnection.sample_collection = Convert.ToBoolean(userlist.FirstOrDefault().sample_collection);
                    DatabaseConnection.testresult = Convert.ToBoolean(userlist.FirstOrDefault().testresult);
                    DatabaseConnection.verify = Convert.ToBoolean(userlist.FirstOrDefault().verify);
                    DatabaseConnection.report = Convert.ToBoolean(userlist.FirstOrDefault().report);
                    DatabaseConnection.setup = Convert.ToBoolean(userlist.FirstOrDefault().setup);
                    try
                    {
                        // refid is converted on its own. If the conversion fails for any reason,
                        // the user's ref id falls back to 0 and loading goes on.
                        DatabaseConnection.refid_userid = Convert.ToInt32(userlist.FirstOrDefault().refid);
                    }
                    catch
                    {
                        DatabaseConnection.refid_userid = 0;
                    }

                }
                catch (Exception ex)
                {
                    // Any failure in this block is reported with the full exception text. Setup
                    // stops partway, and steps that already ran stay in effect, such as the
                    // visible labels.
                    MessageBox.Show(ex.ToString());
                }
                // Sits outside the try, so the status bar shows the user name even if permission
                // loading failed.
                toolStripStatusLabel1.Text = "User: " + DatabaseConnection.gUserName;

                // The five checks below are separate ifs that test one string. At most one branch
                // matches. With any other value, the menu strip stays visible with all its menus,
                // and the lab buttons stay hidden as the designer set them.
                string compile_type = MyFunction.configval("ADVANCE_COMPILE");
                // LAB is the only mode that shows the lab buttons and hides the whole menu strip.
                // That leaves the buttons as the only way to reach the lab forms.
                if (compile_type == "LAB")
                {
                    btnsample.Visible = true;
                    btnresult.Visible = true;
                    btnverify.Visible = true;
                    btnreport.Visible = true;
                    btnsetup.Visible = true;
                    quariRoToolStripMenuItem.Visible = false;
                    menuStrip1.Visible = false;
                }


                // ACCOUNT mode hides the journal voucher entry. QUARIRO mode, further down, hides
                // the plain voucher entry instead.
                if (compile_type == "ACCOUNT")
                {
                    btnsample.Visible = false;
                    btnresult.Visible = false;
                    btnverify.Visible = false;
                    btnreport.Visible = false;
                    btnsetup.Visible = false;
                    menuStrip1.Visible = true;
                    quariRoToolStripMenuItem.Visible = false;
                    academicToolStripMenuItem.Visible = false;
                    labToolStripMenuItem.Visible = false;
                    assetsToolStripMenuItem.Visible = false;
                    hospitalReportEntryToolStripMenuItem.Visible = false;
                    journalVoucherEntryToolStripMenuItem.Visible = false;
                }
                // ASSET mode leaves every top menu visible except QUARIRO, including the lab,
                // academic and hospital menus.
                if (compile_type == "ASSET")
                {
                    btnsample.Visible = false;
                    btnresult.Visible = false;
                    btnverify.Visible = false;
                    btnreport.Visible = false;
                    btnsetup.Visible = false;
                    menuStrip1.Visible = true;
                    quariRoToolStripMenuItem.Visible = false;

                }
                // ACADEMY keeps the academic, account, catalogue, utility and setup menus. It
                // hides the lab, asset, hospital and QUARIRO menus.
                if (compile_type == "ACADEMY")
                {
                    btnsample.Visible = false;
                    btnresult.Visible = false;
                    btnverify.Visible = false;
                    btnreport.Visible = false;
                    btnsetup.Visible = false;
                    menuStrip1.Visible = true;
                    labToolStripMenuItem.Visible = false;
                    assetsToolStripMenuItem.Visible = false;
                    hospitalReportEntryToolStripMenuItem.Visible = false;
                    quariRoToolStripMenuItem.Visible = false;

                }

                // Of the five recognized values, only this one leaves the QUARIRO menu visible.
                if (compile_type == "QUARIRO")
                {
                   
                    btnsample.Visible = false;
                    btnresult.Visible = false;
                    btnverify.Visible = false;
                    btnreport.Visible = false;
                    btnsetup.Visible = false;
                    menuStrip1.Visible = true;
                    labToolStripMenuItem.Visible = false;
                    assetsToolStripMenuItem.Visible = false;
                    hospitalReportEntryToolStripMenuItem.Visible = false;
                    academicToolStripMenuItem.Visible = false;
                    voucherEntryToolStripMenuItem.Visible = false;
                   

                }


            }

        }

        /// <summary>
        /// Sets the static mode before creating the form, because mode is shared across all
        /// VoucherEntrySetup instances.
        /// </summary>
        private void voucherEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.VoucherEntrySetup.mode = "Insert";
            global::Account.Account.VoucherEntrySetup VoucherSetupfrm = new global::Account.Account.VoucherEntrySetup();
            // Show is modeless, so this form does not block the main window, and several copies
            // can be open at once.
            VoucherSetupfrm.Show();
        }

        private void journalBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.Jbookfrm jb = new global::Account.Account.Jbookfrm();
            jb.ShowDialog();
        }

        private void statementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets the static account code to "0" before each opening, so a code left by earlier
            // use does not carry into this form.
            global::Account.Account.Statementfrm.ac_code1 = "0";
            global::Account.Account.Statementfrm sf = new global::Account.Account.Statementfrm();
            sf.ShowDialog();

        }

        private void generalLedgerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.GeneralLedgerfrm gl = new global::Account.Account.GeneralLedgerfrm();
            gl.ShowDialog();
        }

        private void trialBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.TrialBalanceDrCrReportfrm tb = new global::Account.Account.TrialBalanceDrCrReportfrm();
            tb.ShowDialog();
        }

        private void trialBalanceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            global::Account.Account.TrialBalanceReportfrm tb = new global::Account.Account.TrialBalanceReportfrm();
            tb.ShowDialog();
        }

        private void finalAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.PLBSReport plbsr = new global::Account.Account.PLBSReport();
            plbsr.ShowDialog();
        }

        private void accountSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.accodefrm acct = new global::Account.Account.accodefrm();
            acct.ShowDialog();
        }

        private void subGroupSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.sbcodefrm sbct = new global::Account.Account.sbcodefrm();
            sbct.ShowDialog();
        }

        private void groupSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.grcodefrm grcd = new global::Account.Account.grcodefrm();
            // This setup form is opened modelessly with Show, unlike the other catalogue items,
            // which use ShowDialog.
            grcd.Show();
        }

        /// <summary>
        /// The designer enables the timer with a 1000 ms interval, so the clock label updates once
        /// a second.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            label4.Text = DateTime.Now.ToLongTimeString();
        }

        private void openingSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.opbalfrm opb = new global::Account.Account.opbalfrm();
            opb.ShowDialog();
        }

        /// <summary>
        /// Exactly one of the three static switches is set true before the form is constructed. The
        /// same three assignments appear in the matching button handlers below.
        /// </summary>
        private void labTestEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Lab.LabReportEntryfrm.entry = true;
            global::Account.Lab.LabReportEntryfrm.verify = false;
            global::Account.Lab.LabReportEntryfrm.report = false;
            global::Account.Lab.LabReportEntryfrm lb = new global::Account.Lab.LabReportEntryfrm();
            lb.ShowDialog();
        }

        private void labSampleCollectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Lab.SampleCollectionEntryfrm smc = new global::Account.Lab.SampleCollectionEntryfrm();
            smc.ShowDialog();
        }

        private void labDetailSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Lab.LabDetailfrm ld = new global::Account.Lab.LabDetailfrm();
            ld.ShowDialog();
        }

        /// <summary>
        /// Opens the same form class as test entry, with only the verify switch set.
        /// </summary>
        private void labTestVerifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Lab.LabReportEntryfrm.entry = false;
            global::Account.Lab.LabReportEntryfrm.report = false;
            global::Account.Lab.LabReportEntryfrm.verify = true;
            global::Account.Lab.LabReportEntryfrm lb = new global::Account.Lab.LabReportEntryfrm();
            lb.ShowDialog();
        }

        /// <summary>
        /// Opens the same form class again, with only the report switch set.
        /// </summary>
        private void labTestReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Lab.LabReportEntryfrm.entry = false;
            global::Account.Lab.LabReportEntryfrm.verify = false;
            global::Account.Lab.LabReportEntryfrm.report = true;
            global::Account.Lab.LabReportEntryfrm lb = new global::Account.Lab.LabReportEntryfrm();
            lb.ShowDialog();
        }

        private void lbl_firmname_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to btnsample. It opens the same form as the Lab Sample Collection menu item.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            global::Account.Lab.SampleCollectionEntryfrm smc = new global::Account.Lab.SampleCollectionEntryfrm();
            smc.ShowDialog();
        }

        /// <summary>
        /// Wired to btnresult. It uses the same switch settings as the Lab Test Entry menu item.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            global::Account.Lab.LabReportEntryfrm.entry = true;
            global::Account.Lab.LabReportEntryfrm.verify = false;
            global::Account.Lab.LabReportEntryfrm.report = false;
            global::Account.Lab.LabReportEntryfrm lb = new global::Account.Lab.LabReportEntryfrm();
            lb.ShowDialog();
        }

        /// <summary>
        /// Wired to btnverify. It matches the Lab Test Verify menu item.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            global::Account.Lab.LabReportEntryfrm.entry = false;
            global::Account.Lab.LabReportEntryfrm.report = false;
            global::Account.Lab.LabReportEntryfrm.verify = true;
            global::Account.Lab.LabReportEntryfrm lb = new global::Account.Lab.LabReportEntryfrm();
            lb.ShowDialog();
        }

        /// <summary>
        /// Wired to btnreport. It matches the Lab Test Report menu item.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            global::Account.Lab.LabReportEntryfrm.entry = false;
            global::Account.Lab.LabReportEntryfrm.verify = false;
            global::Account.Lab.LabReportEntryfrm.report = true;
            global::Account.Lab.LabReportEntryfrm lb = new global::Account.Lab.LabReportEntryfrm();
            lb.ShowDialog();
        }

        /// <summary>
        /// Wired to btnsetup. It opens the same lab detail form as the Lab Detail Setup menu item.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            global::Account.Lab.LabDetailfrm ld = new global::Account.Lab.LabDetailfrm();
            ld.ShowDialog();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        private void EmailSend(string to,string cc, string bcc, string subject, string attachmentfile)
        {
        }
        private void itemCodingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void purchaseEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void purchaserBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void locationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void manufactureToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void departmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void assetProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void billingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void facultyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void levelClassToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void busStopToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void yearSemisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void categoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void feeTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void classFeeSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void sudentBillingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void sToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void assetGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

  
        private void userSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.Userlistfrm a = new global::Account.Account.Userlistfrm();
            a.ShowDialog();
        }

        private void studentLedgerToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void paymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void studentPaymentReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void studentTrailToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void bookToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bookIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void studentBookIssueReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The hospital handlers below each open their form modally with ShowDialog.
        /// </summary>
        private void patientAdmissionFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hospital.IpdAdmissionForm s = new Hospital.IpdAdmissionForm();
            s.ShowDialog();
        }

        private void historyRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hospital.InpatientHistoryRecord s = new Hospital.InpatientHistoryRecord();
            s.ShowDialog();
        }

        private void nursesDailyRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hospital.NurseDailyRecord s = new Hospital.NurseDailyRecord();
            s.ShowDialog();
        }

        private void operationRecordSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Opens NurseDailyRecord, the same form class as the Nurses Daily Record item.
        /// </summary>
        private void postOperativeNursingRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hospital.NurseDailyRecord s = new Hospital.NurseDailyRecord();
            s.ShowDialog();
        }

        private void intakeOutPutEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hospital.IntakeOutputEntry s = new Hospital.IntakeOutputEntry();
            s.ShowDialog();
        }

        private void systemicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void Mainmenufrm_Activated(object sender, EventArgs e)
        {
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            
        }

        private void memberRegistrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void memberRegistrationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void memberReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void companySetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void supplierToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Close closes the main window, and Dispose in the designer part releases the timer and
        /// context menu through components.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void memberReceiptBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void subLedgerACSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.SubLedgeAccountCode a = new global::Account.Account.SubLedgeAccountCode();
            a.ShowDialog();
        }

        /// <summary>
        /// Opens the same VoucherEntrySetup form, with the same "Insert" mode, as the Voucher Entry
        /// item. The two differ only in which mode branch in Load hides each of them.
        /// </summary>
        private void journalVoucherEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Account.VoucherEntrySetup.mode = "Insert";
            global::Account.Account.VoucherEntrySetup VoucherSetup = new global::Account.Account.VoucherEntrySetup();
            VoucherSetup.Show();
        }

        private void eyeMedicalRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Eye.EyeMedicalRecord s = new global::Account.Eye.EyeMedicalRecord();
            s.ShowDialog();
        }

        private void eyePreOperativeRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Eye.PreOperativeRecord s = new global::Account.Eye.PreOperativeRecord();
            s.ShowDialog();
        }

        private void eyePostOperativeRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Eye.EyePostOperativeRecord s = new global::Account.Eye.EyePostOperativeRecord();
            s.ShowDialog();
        }

        private void eyeFollowUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Eye.EyeFollowUp s = new global::Account.Eye.EyeFollowUp();
            s.ShowDialog();
        }

        private void eyeIOLSurgeryRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Eye.EyeIOLSurgeryRecord s = new global::Account.Eye.EyeIOLSurgeryRecord();
            s.ShowDialog();
        }

        /// <summary>
        /// Opens EyeFollowUpBook for the Eye Medical Record Report item.
        /// </summary>
        private void eyeMedicalRecordReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Eye.EyeFollowUpBook s = new global::Account.Eye.EyeFollowUpBook();
            s.ShowDialog();
        }

        private void eyeIOLSurgeryRecordToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens LensStatus for the List Type Setup item.
        /// </summary>
        private void listTypeSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Eye.LensStatus s = new global::Account.Eye.LensStatus();
            s.ShowDialog();
        }

        private void eyeDischargeSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Eye.EyeDischargeSummary s = new global::Account.Eye.EyeDischargeSummary();
            s.ShowDialog();
        }

        private void eydDischargeSummaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::Account.Eye.DischargeSummaryReport s = new global::Account.Eye.DischargeSummaryReport();
            s.ShowDialog();
        }

        private void button1_Click_3(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to btnpwchanged, which Load makes visible after login whatever the mode.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            global::Account.Account.PasswordChangefrm s = new global::Account.Account.PasswordChangefrm();
            s.ShowDialog();
        }

        private void changeMasterPWToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
