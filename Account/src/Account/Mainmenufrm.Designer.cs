namespace Account
{
    partial class Mainmenufrm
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.firmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm13ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm14ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm16ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm17ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm18ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm19ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm21ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm22ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm23ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firm26ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quariRoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memberRegistrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memberRegistrationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memberReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memberReceiptBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.companySetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supplierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountDepartmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherEntrySectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.journalVoucherEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.journalBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rerportsAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickBalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalLedgerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trialBalanceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.trialBalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finalAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.academicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.facultyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.categoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.levelClassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yearSemisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.busStopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.feeTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classFeeSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.sudentBillingReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentPaymentReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentLedgerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentTrailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentBookIssueReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labSampleCollectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labTestEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labTestVerifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labTestReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.labDetailSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCodingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.locationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manufactureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.departmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assetProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.purchaseEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depriciationCalculationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assetSaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.purchaserBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depriciationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assetSalesBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.assetReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assetRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assetGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hospitalReportEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patientAdmissionFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historyRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operationRecordSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nursesDailyRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.postOperativeNursingRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intakeOutPutEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.eyeMedicalRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eyePreOperativeRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eyePostOperativeRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eyeFollowUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eyeIOLSurgeryRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eyeDischargeSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.eyeMedicalRecordReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eyeIOLSurgeryRecordToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.listTypeSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eydDischargeSummaryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.catalogueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subGroupSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subLedgerACSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openingSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yearClosingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiscalYearCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiscalYearReOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.telephoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeMasterPWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.companyProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_firmname = new System.Windows.Forms.Label();
            this.btnsample = new System.Windows.Forms.Button();
            this.btnresult = new System.Windows.Forms.Button();
            this.btnverify = new System.Windows.Forms.Button();
            this.btnreport = new System.Windows.Forms.Button();
            this.btnsetup = new System.Windows.Forms.Button();
            this.lblvenue = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.btnpwchanged = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firmToolStripMenuItem,
            this.quariRoToolStripMenuItem,
            this.accountDepartmentToolStripMenuItem,
            this.rerportsAccountToolStripMenuItem,
            this.academicToolStripMenuItem,
            this.labToolStripMenuItem,
            this.assetsToolStripMenuItem,
            this.hospitalReportEntryToolStripMenuItem,
            this.catalogueToolStripMenuItem,
            this.utilityToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1134, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // firmToolStripMenuItem
            // 
            this.firmToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firm1ToolStripMenuItem,
            this.firm2ToolStripMenuItem,
            this.firm3ToolStripMenuItem,
            this.firm4ToolStripMenuItem,
            this.firm5ToolStripMenuItem,
            this.firm6ToolStripMenuItem,
            this.firm7ToolStripMenuItem,
            this.firm8ToolStripMenuItem,
            this.firm9ToolStripMenuItem,
            this.firm10ToolStripMenuItem,
            this.firm11ToolStripMenuItem,
            this.firm12ToolStripMenuItem,
            this.firm13ToolStripMenuItem,
            this.firm14ToolStripMenuItem,
            this.firm15ToolStripMenuItem,
            this.firm16ToolStripMenuItem,
            this.firm17ToolStripMenuItem,
            this.firm18ToolStripMenuItem,
            this.firm19ToolStripMenuItem,
            this.firm20ToolStripMenuItem,
            this.firm21ToolStripMenuItem,
            this.firm22ToolStripMenuItem,
            this.firm23ToolStripMenuItem,
            this.firm24ToolStripMenuItem,
            this.firm25ToolStripMenuItem,
            this.firm26ToolStripMenuItem});
            this.firmToolStripMenuItem.Name = "firmToolStripMenuItem";
            this.firmToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.firmToolStripMenuItem.Text = "Firm";
            // 
            // firm1ToolStripMenuItem
            // 
            this.firm1ToolStripMenuItem.Name = "firm1ToolStripMenuItem";
            this.firm1ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm1ToolStripMenuItem.Text = "firm1";
            // 
            // firm2ToolStripMenuItem
            // 
            this.firm2ToolStripMenuItem.Name = "firm2ToolStripMenuItem";
            this.firm2ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm2ToolStripMenuItem.Text = "firm2";
            // 
            // firm3ToolStripMenuItem
            // 
            this.firm3ToolStripMenuItem.Name = "firm3ToolStripMenuItem";
            this.firm3ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm3ToolStripMenuItem.Text = "firm3";
            // 
            // firm4ToolStripMenuItem
            // 
            this.firm4ToolStripMenuItem.Name = "firm4ToolStripMenuItem";
            this.firm4ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm4ToolStripMenuItem.Text = "firm4";
            // 
            // firm5ToolStripMenuItem
            // 
            this.firm5ToolStripMenuItem.Name = "firm5ToolStripMenuItem";
            this.firm5ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm5ToolStripMenuItem.Text = "firm5";
            // 
            // firm6ToolStripMenuItem
            // 
            this.firm6ToolStripMenuItem.Name = "firm6ToolStripMenuItem";
            this.firm6ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm6ToolStripMenuItem.Text = "firm6";
            // 
            // firm7ToolStripMenuItem
            // 
            this.firm7ToolStripMenuItem.Name = "firm7ToolStripMenuItem";
            this.firm7ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm7ToolStripMenuItem.Text = "firm7";
            // 
            // firm8ToolStripMenuItem
            // 
            this.firm8ToolStripMenuItem.Name = "firm8ToolStripMenuItem";
            this.firm8ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm8ToolStripMenuItem.Text = "firm8";
            // 
            // firm9ToolStripMenuItem
            // 
            this.firm9ToolStripMenuItem.Name = "firm9ToolStripMenuItem";
            this.firm9ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm9ToolStripMenuItem.Text = "firm9";
            // 
            // firm10ToolStripMenuItem
            // 
            this.firm10ToolStripMenuItem.Name = "firm10ToolStripMenuItem";
            this.firm10ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm10ToolStripMenuItem.Text = "firm10";
            // 
            // firm11ToolStripMenuItem
            // 
            this.firm11ToolStripMenuItem.Name = "firm11ToolStripMenuItem";
            this.firm11ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm11ToolStripMenuItem.Text = "firm11";
            // 
            // firm12ToolStripMenuItem
            // 
            this.firm12ToolStripMenuItem.Name = "firm12ToolStripMenuItem";
            this.firm12ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm12ToolStripMenuItem.Text = "firm12";
            // 
            // firm13ToolStripMenuItem
            // 
            this.firm13ToolStripMenuItem.Name = "firm13ToolStripMenuItem";
            this.firm13ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm13ToolStripMenuItem.Text = "firm13";
            // 
            // firm14ToolStripMenuItem
            // 
            this.firm14ToolStripMenuItem.Name = "firm14ToolStripMenuItem";
            this.firm14ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm14ToolStripMenuItem.Text = "firm14";
            // 
            // firm15ToolStripMenuItem
            // 
            this.firm15ToolStripMenuItem.Name = "firm15ToolStripMenuItem";
            this.firm15ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm15ToolStripMenuItem.Text = "firm15";
            // 
            // firm16ToolStripMenuItem
            // 
            this.firm16ToolStripMenuItem.Name = "firm16ToolStripMenuItem";
            this.firm16ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm16ToolStripMenuItem.Text = "firm16";
            // 
            // firm17ToolStripMenuItem
            // 
            this.firm17ToolStripMenuItem.Name = "firm17ToolStripMenuItem";
            this.firm17ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm17ToolStripMenuItem.Text = "firm17";
            // 
            // firm18ToolStripMenuItem
            // 
            this.firm18ToolStripMenuItem.Name = "firm18ToolStripMenuItem";
            this.firm18ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm18ToolStripMenuItem.Text = "firm18";
            // 
            // firm19ToolStripMenuItem
            // 
            this.firm19ToolStripMenuItem.Name = "firm19ToolStripMenuItem";
            this.firm19ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm19ToolStripMenuItem.Text = "firm19";
            // 
            // firm20ToolStripMenuItem
            // 
            this.firm20ToolStripMenuItem.Name = "firm20ToolStripMenuItem";
            this.firm20ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm20ToolStripMenuItem.Text = "firm20";
            // 
            // firm21ToolStripMenuItem
            // 
            this.firm21ToolStripMenuItem.Name = "firm21ToolStripMenuItem";
            this.firm21ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm21ToolStripMenuItem.Text = "firm21";
            // 
            // firm22ToolStripMenuItem
            // 
            this.firm22ToolStripMenuItem.Name = "firm22ToolStripMenuItem";
            this.firm22ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm22ToolStripMenuItem.Text = "firm22";
            // 
            // firm23ToolStripMenuItem
            // 
            this.firm23ToolStripMenuItem.Name = "firm23ToolStripMenuItem";
            this.firm23ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm23ToolStripMenuItem.Text = "firm23";
            // 
            // firm24ToolStripMenuItem
            // 
            this.firm24ToolStripMenuItem.Name = "firm24ToolStripMenuItem";
            this.firm24ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm24ToolStripMenuItem.Text = "firm24";
            // 
            // firm25ToolStripMenuItem
            // 
            this.firm25ToolStripMenuItem.Name = "firm25ToolStripMenuItem";
            this.firm25ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm25ToolStripMenuItem.Text = "firm25";
            // 
            // firm26ToolStripMenuItem
            // 
            this.firm26ToolStripMenuItem.Name = "firm26ToolStripMenuItem";
            this.firm26ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.firm26ToolStripMenuItem.Text = "firm26";
            // 
            // quariRoToolStripMenuItem
            // 
            this.quariRoToolStripMenuItem.Checked = true;
            this.quariRoToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.quariRoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.memberRegistrationToolStripMenuItem,
            this.memberRegistrationReportToolStripMenuItem,
            this.memberReceiptToolStripMenuItem,
            this.memberReceiptBookToolStripMenuItem,
            this.toolStripMenuItem9,
            this.companySetupToolStripMenuItem,
            this.supplierToolStripMenuItem});
            this.quariRoToolStripMenuItem.Name = "quariRoToolStripMenuItem";
            this.quariRoToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.quariRoToolStripMenuItem.Text = "QUARIRO";
            // 
            // memberRegistrationToolStripMenuItem
            // 
            this.memberRegistrationToolStripMenuItem.Name = "memberRegistrationToolStripMenuItem";
            this.memberRegistrationToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.memberRegistrationToolStripMenuItem.Text = "Member Registration";
            this.memberRegistrationToolStripMenuItem.Click += new System.EventHandler(this.memberRegistrationToolStripMenuItem_Click);
            // 
            // memberRegistrationReportToolStripMenuItem
            // 
            this.memberRegistrationReportToolStripMenuItem.Name = "memberRegistrationReportToolStripMenuItem";
            this.memberRegistrationReportToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.memberRegistrationReportToolStripMenuItem.Text = "Member Registration Report";
            this.memberRegistrationReportToolStripMenuItem.Click += new System.EventHandler(this.memberRegistrationReportToolStripMenuItem_Click);
            // 
            // memberReceiptToolStripMenuItem
            // 
            this.memberReceiptToolStripMenuItem.Name = "memberReceiptToolStripMenuItem";
            this.memberReceiptToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.memberReceiptToolStripMenuItem.Text = "Member Receipt";
            this.memberReceiptToolStripMenuItem.Click += new System.EventHandler(this.memberReceiptToolStripMenuItem_Click);
            // 
            // memberReceiptBookToolStripMenuItem
            // 
            this.memberReceiptBookToolStripMenuItem.Name = "memberReceiptBookToolStripMenuItem";
            this.memberReceiptBookToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.memberReceiptBookToolStripMenuItem.Text = "Member Receipt Book";
            this.memberReceiptBookToolStripMenuItem.Click += new System.EventHandler(this.memberReceiptBookToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(220, 6);
            // 
            // companySetupToolStripMenuItem
            // 
            this.companySetupToolStripMenuItem.Name = "companySetupToolStripMenuItem";
            this.companySetupToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.companySetupToolStripMenuItem.Text = "Company Setup";
            this.companySetupToolStripMenuItem.Click += new System.EventHandler(this.companySetupToolStripMenuItem_Click);
            // 
            // supplierToolStripMenuItem
            // 
            this.supplierToolStripMenuItem.Name = "supplierToolStripMenuItem";
            this.supplierToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.supplierToolStripMenuItem.Text = "Supplier";
            this.supplierToolStripMenuItem.Click += new System.EventHandler(this.supplierToolStripMenuItem_Click);
            // 
            // accountDepartmentToolStripMenuItem
            // 
            this.accountDepartmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voucherEntrySectionToolStripMenuItem,
            this.journalBookToolStripMenuItem});
            this.accountDepartmentToolStripMenuItem.Name = "accountDepartmentToolStripMenuItem";
            this.accountDepartmentToolStripMenuItem.Size = new System.Drawing.Size(132, 20);
            this.accountDepartmentToolStripMenuItem.Text = "Account-Department";
            // 
            // voucherEntrySectionToolStripMenuItem
            // 
            this.voucherEntrySectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voucherEntryToolStripMenuItem,
            this.journalVoucherEntryToolStripMenuItem});
            this.voucherEntrySectionToolStripMenuItem.Name = "voucherEntrySectionToolStripMenuItem";
            this.voucherEntrySectionToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.voucherEntrySectionToolStripMenuItem.Text = "Voucher Entry Section";
            // 
            // voucherEntryToolStripMenuItem
            // 
            this.voucherEntryToolStripMenuItem.Name = "voucherEntryToolStripMenuItem";
            this.voucherEntryToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.voucherEntryToolStripMenuItem.Text = "Voucher Entry";
            this.voucherEntryToolStripMenuItem.Click += new System.EventHandler(this.voucherEntryToolStripMenuItem_Click);
            // 
            // journalVoucherEntryToolStripMenuItem
            // 
            this.journalVoucherEntryToolStripMenuItem.Name = "journalVoucherEntryToolStripMenuItem";
            this.journalVoucherEntryToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.journalVoucherEntryToolStripMenuItem.Text = "Journal Voucher Entry";
            this.journalVoucherEntryToolStripMenuItem.Click += new System.EventHandler(this.journalVoucherEntryToolStripMenuItem_Click);
            // 
            // journalBookToolStripMenuItem
            // 
            this.journalBookToolStripMenuItem.Name = "journalBookToolStripMenuItem";
            this.journalBookToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.journalBookToolStripMenuItem.Text = "Journal Book";
            this.journalBookToolStripMenuItem.Click += new System.EventHandler(this.journalBookToolStripMenuItem_Click);
            // 
            // rerportsAccountToolStripMenuItem
            // 
            this.rerportsAccountToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quickBalanceToolStripMenuItem,
            this.generalLedgerToolStripMenuItem,
            this.statementToolStripMenuItem,
            this.trialBalanceToolStripMenuItem1,
            this.trialBalanceToolStripMenuItem,
            this.finalAccountToolStripMenuItem});
            this.rerportsAccountToolStripMenuItem.Name = "rerportsAccountToolStripMenuItem";
            this.rerportsAccountToolStripMenuItem.Size = new System.Drawing.Size(111, 20);
            this.rerportsAccountToolStripMenuItem.Text = "Rerports Account";
            // 
            // quickBalanceToolStripMenuItem
            // 
            this.quickBalanceToolStripMenuItem.Name = "quickBalanceToolStripMenuItem";
            this.quickBalanceToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.quickBalanceToolStripMenuItem.Text = "Quick Balance";
            // 
            // generalLedgerToolStripMenuItem
            // 
            this.generalLedgerToolStripMenuItem.Name = "generalLedgerToolStripMenuItem";
            this.generalLedgerToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.generalLedgerToolStripMenuItem.Text = "General Ledger";
            this.generalLedgerToolStripMenuItem.Click += new System.EventHandler(this.generalLedgerToolStripMenuItem_Click);
            // 
            // statementToolStripMenuItem
            // 
            this.statementToolStripMenuItem.Name = "statementToolStripMenuItem";
            this.statementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.statementToolStripMenuItem.Text = "Statement";
            this.statementToolStripMenuItem.Click += new System.EventHandler(this.statementToolStripMenuItem_Click);
            // 
            // trialBalanceToolStripMenuItem1
            // 
            this.trialBalanceToolStripMenuItem1.Name = "trialBalanceToolStripMenuItem1";
            this.trialBalanceToolStripMenuItem1.Size = new System.Drawing.Size(197, 22);
            this.trialBalanceToolStripMenuItem1.Text = "Trial Balance";
            this.trialBalanceToolStripMenuItem1.Click += new System.EventHandler(this.trialBalanceToolStripMenuItem1_Click);
            // 
            // trialBalanceToolStripMenuItem
            // 
            this.trialBalanceToolStripMenuItem.Name = "trialBalanceToolStripMenuItem";
            this.trialBalanceToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.trialBalanceToolStripMenuItem.Text = "Trial Balance with Dr/Cr";
            this.trialBalanceToolStripMenuItem.Click += new System.EventHandler(this.trialBalanceToolStripMenuItem_Click);
            // 
            // finalAccountToolStripMenuItem
            // 
            this.finalAccountToolStripMenuItem.Name = "finalAccountToolStripMenuItem";
            this.finalAccountToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.finalAccountToolStripMenuItem.Text = "Final Account";
            this.finalAccountToolStripMenuItem.Click += new System.EventHandler(this.finalAccountToolStripMenuItem_Click);
            // 
            // academicToolStripMenuItem
            // 
            this.academicToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registrationToolStripMenuItem,
            this.billingToolStripMenuItem,
            this.paymentToolStripMenuItem,
            this.bookIssueToolStripMenuItem,
            this.toolStripMenuItem6,
            this.facultyToolStripMenuItem,
            this.sectionToolStripMenuItem,
            this.categoryToolStripMenuItem,
            this.levelClassToolStripMenuItem,
            this.yearSemisterToolStripMenuItem,
            this.busStopToolStripMenuItem,
            this.bookToolStripMenuItem,
            this.toolStripMenuItem7,
            this.feeTypeToolStripMenuItem,
            this.classFeeSetupToolStripMenuItem,
            this.toolStripMenuItem8,
            this.sudentBillingReportToolStripMenuItem,
            this.sToolStripMenuItem,
            this.studentPaymentReportToolStripMenuItem,
            this.studentLedgerToolStripMenuItem,
            this.studentTrailToolStripMenuItem,
            this.studentBookIssueReportToolStripMenuItem});
            this.academicToolStripMenuItem.Name = "academicToolStripMenuItem";
            this.academicToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.academicToolStripMenuItem.Text = "Academic";
            // 
            // registrationToolStripMenuItem
            // 
            this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            this.registrationToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.registrationToolStripMenuItem.Text = "Registration";
            this.registrationToolStripMenuItem.Click += new System.EventHandler(this.registrationToolStripMenuItem_Click);
            // 
            // billingToolStripMenuItem
            // 
            this.billingToolStripMenuItem.Name = "billingToolStripMenuItem";
            this.billingToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.billingToolStripMenuItem.Text = "Billing";
            this.billingToolStripMenuItem.Click += new System.EventHandler(this.billingToolStripMenuItem_Click);
            // 
            // paymentToolStripMenuItem
            // 
            this.paymentToolStripMenuItem.Name = "paymentToolStripMenuItem";
            this.paymentToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.paymentToolStripMenuItem.Text = "Payment";
            this.paymentToolStripMenuItem.Click += new System.EventHandler(this.paymentToolStripMenuItem_Click);
            // 
            // bookIssueToolStripMenuItem
            // 
            this.bookIssueToolStripMenuItem.Name = "bookIssueToolStripMenuItem";
            this.bookIssueToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.bookIssueToolStripMenuItem.Text = "Book Issue";
            this.bookIssueToolStripMenuItem.Click += new System.EventHandler(this.bookIssueToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(216, 6);
            // 
            // facultyToolStripMenuItem
            // 
            this.facultyToolStripMenuItem.Name = "facultyToolStripMenuItem";
            this.facultyToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.facultyToolStripMenuItem.Text = "Faculty";
            this.facultyToolStripMenuItem.Click += new System.EventHandler(this.facultyToolStripMenuItem_Click);
            // 
            // sectionToolStripMenuItem
            // 
            this.sectionToolStripMenuItem.Name = "sectionToolStripMenuItem";
            this.sectionToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.sectionToolStripMenuItem.Text = "Section";
            this.sectionToolStripMenuItem.Visible = false;
            // 
            // categoryToolStripMenuItem
            // 
            this.categoryToolStripMenuItem.Name = "categoryToolStripMenuItem";
            this.categoryToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.categoryToolStripMenuItem.Text = "Category";
            this.categoryToolStripMenuItem.Click += new System.EventHandler(this.categoryToolStripMenuItem_Click);
            // 
            // levelClassToolStripMenuItem
            // 
            this.levelClassToolStripMenuItem.Name = "levelClassToolStripMenuItem";
            this.levelClassToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.levelClassToolStripMenuItem.Text = "Level/Class";
            this.levelClassToolStripMenuItem.Click += new System.EventHandler(this.levelClassToolStripMenuItem_Click);
            // 
            // yearSemisterToolStripMenuItem
            // 
            this.yearSemisterToolStripMenuItem.Name = "yearSemisterToolStripMenuItem";
            this.yearSemisterToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.yearSemisterToolStripMenuItem.Text = "Year/Semister";
            this.yearSemisterToolStripMenuItem.Click += new System.EventHandler(this.yearSemisterToolStripMenuItem_Click);
            // 
            // busStopToolStripMenuItem
            // 
            this.busStopToolStripMenuItem.Name = "busStopToolStripMenuItem";
            this.busStopToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.busStopToolStripMenuItem.Text = "Bus Stop";
            this.busStopToolStripMenuItem.Click += new System.EventHandler(this.busStopToolStripMenuItem_Click);
            // 
            // bookToolStripMenuItem
            // 
            this.bookToolStripMenuItem.Name = "bookToolStripMenuItem";
            this.bookToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.bookToolStripMenuItem.Text = "Book";
            this.bookToolStripMenuItem.Click += new System.EventHandler(this.bookToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(216, 6);
            // 
            // feeTypeToolStripMenuItem
            // 
            this.feeTypeToolStripMenuItem.Name = "feeTypeToolStripMenuItem";
            this.feeTypeToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.feeTypeToolStripMenuItem.Text = "Fee Head Setup";
            this.feeTypeToolStripMenuItem.Click += new System.EventHandler(this.feeTypeToolStripMenuItem_Click);
            // 
            // classFeeSetupToolStripMenuItem
            // 
            this.classFeeSetupToolStripMenuItem.Name = "classFeeSetupToolStripMenuItem";
            this.classFeeSetupToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.classFeeSetupToolStripMenuItem.Text = "Class Fee Setup";
            this.classFeeSetupToolStripMenuItem.Click += new System.EventHandler(this.classFeeSetupToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(216, 6);
            // 
            // sudentBillingReportToolStripMenuItem
            // 
            this.sudentBillingReportToolStripMenuItem.Name = "sudentBillingReportToolStripMenuItem";
            this.sudentBillingReportToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.sudentBillingReportToolStripMenuItem.Text = "Student Billing Report";
            this.sudentBillingReportToolStripMenuItem.Click += new System.EventHandler(this.sudentBillingReportToolStripMenuItem_Click);
            // 
            // sToolStripMenuItem
            // 
            this.sToolStripMenuItem.Name = "sToolStripMenuItem";
            this.sToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.sToolStripMenuItem.Text = "Student Registration Report";
            this.sToolStripMenuItem.Click += new System.EventHandler(this.sToolStripMenuItem_Click);
            // 
            // studentPaymentReportToolStripMenuItem
            // 
            this.studentPaymentReportToolStripMenuItem.Name = "studentPaymentReportToolStripMenuItem";
            this.studentPaymentReportToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.studentPaymentReportToolStripMenuItem.Text = "Student Payment Report";
            this.studentPaymentReportToolStripMenuItem.Click += new System.EventHandler(this.studentPaymentReportToolStripMenuItem_Click);
            // 
            // studentLedgerToolStripMenuItem
            // 
            this.studentLedgerToolStripMenuItem.Name = "studentLedgerToolStripMenuItem";
            this.studentLedgerToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.studentLedgerToolStripMenuItem.Text = "Student Ledger";
            this.studentLedgerToolStripMenuItem.Click += new System.EventHandler(this.studentLedgerToolStripMenuItem_Click);
            // 
            // studentTrailToolStripMenuItem
            // 
            this.studentTrailToolStripMenuItem.Name = "studentTrailToolStripMenuItem";
            this.studentTrailToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.studentTrailToolStripMenuItem.Text = "Student Trail";
            this.studentTrailToolStripMenuItem.Click += new System.EventHandler(this.studentTrailToolStripMenuItem_Click);
            // 
            // studentBookIssueReportToolStripMenuItem
            // 
            this.studentBookIssueReportToolStripMenuItem.Name = "studentBookIssueReportToolStripMenuItem";
            this.studentBookIssueReportToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.studentBookIssueReportToolStripMenuItem.Text = "Student Book Issue Report";
            this.studentBookIssueReportToolStripMenuItem.Click += new System.EventHandler(this.studentBookIssueReportToolStripMenuItem_Click);
            // 
            // labToolStripMenuItem
            // 
            this.labToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labSampleCollectionToolStripMenuItem,
            this.labTestEntryToolStripMenuItem,
            this.labTestVerifyToolStripMenuItem,
            this.labTestReportToolStripMenuItem,
            this.toolStripMenuItem2,
            this.labDetailSetupToolStripMenuItem});
            this.labToolStripMenuItem.Name = "labToolStripMenuItem";
            this.labToolStripMenuItem.Size = new System.Drawing.Size(133, 20);
            this.labToolStripMenuItem.Text = "Lab Test Entry Section";
            // 
            // labSampleCollectionToolStripMenuItem
            // 
            this.labSampleCollectionToolStripMenuItem.Name = "labSampleCollectionToolStripMenuItem";
            this.labSampleCollectionToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.labSampleCollectionToolStripMenuItem.Text = "Lab Sample Collection";
            this.labSampleCollectionToolStripMenuItem.Click += new System.EventHandler(this.labSampleCollectionToolStripMenuItem_Click);
            // 
            // labTestEntryToolStripMenuItem
            // 
            this.labTestEntryToolStripMenuItem.Name = "labTestEntryToolStripMenuItem";
            this.labTestEntryToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.labTestEntryToolStripMenuItem.Text = "Lab Test Entry";
            this.labTestEntryToolStripMenuItem.Click += new System.EventHandler(this.labTestEntryToolStripMenuItem_Click);
            // 
            // labTestVerifyToolStripMenuItem
            // 
            this.labTestVerifyToolStripMenuItem.Name = "labTestVerifyToolStripMenuItem";
            this.labTestVerifyToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.labTestVerifyToolStripMenuItem.Text = "Lab Test Verify";
            this.labTestVerifyToolStripMenuItem.Click += new System.EventHandler(this.labTestVerifyToolStripMenuItem_Click);
            // 
            // labTestReportToolStripMenuItem
            // 
            this.labTestReportToolStripMenuItem.Name = "labTestReportToolStripMenuItem";
            this.labTestReportToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.labTestReportToolStripMenuItem.Text = "Lab Test Report";
            this.labTestReportToolStripMenuItem.Click += new System.EventHandler(this.labTestReportToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(189, 6);
            // 
            // labDetailSetupToolStripMenuItem
            // 
            this.labDetailSetupToolStripMenuItem.Name = "labDetailSetupToolStripMenuItem";
            this.labDetailSetupToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.labDetailSetupToolStripMenuItem.Text = "Lab Detail Setup";
            this.labDetailSetupToolStripMenuItem.Click += new System.EventHandler(this.labDetailSetupToolStripMenuItem_Click);
            // 
            // assetsToolStripMenuItem
            // 
            this.assetsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemCodingToolStripMenuItem,
            this.locationToolStripMenuItem,
            this.manufactureToolStripMenuItem,
            this.departmentToolStripMenuItem,
            this.assetProjectToolStripMenuItem,
            this.toolStripMenuItem3,
            this.purchaseEntryToolStripMenuItem,
            this.depriciationCalculationToolStripMenuItem,
            this.assetSaleToolStripMenuItem,
            this.toolStripMenuItem4,
            this.purchaserBookToolStripMenuItem,
            this.depriciationReportToolStripMenuItem,
            this.assetSalesBookToolStripMenuItem,
            this.toolStripMenuItem5,
            this.assetReportToolStripMenuItem,
            this.assetRegisterToolStripMenuItem,
            this.assetGroupToolStripMenuItem});
            this.assetsToolStripMenuItem.Name = "assetsToolStripMenuItem";
            this.assetsToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.assetsToolStripMenuItem.Text = "Assets";
            // 
            // itemCodingToolStripMenuItem
            // 
            this.itemCodingToolStripMenuItem.Name = "itemCodingToolStripMenuItem";
            this.itemCodingToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.itemCodingToolStripMenuItem.Text = "Item Coding";
            this.itemCodingToolStripMenuItem.Click += new System.EventHandler(this.itemCodingToolStripMenuItem_Click);
            // 
            // locationToolStripMenuItem
            // 
            this.locationToolStripMenuItem.Name = "locationToolStripMenuItem";
            this.locationToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.locationToolStripMenuItem.Text = "Location";
            this.locationToolStripMenuItem.Click += new System.EventHandler(this.locationToolStripMenuItem_Click);
            // 
            // manufactureToolStripMenuItem
            // 
            this.manufactureToolStripMenuItem.Name = "manufactureToolStripMenuItem";
            this.manufactureToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.manufactureToolStripMenuItem.Text = "Manufacture";
            this.manufactureToolStripMenuItem.Click += new System.EventHandler(this.manufactureToolStripMenuItem_Click);
            // 
            // departmentToolStripMenuItem
            // 
            this.departmentToolStripMenuItem.Name = "departmentToolStripMenuItem";
            this.departmentToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.departmentToolStripMenuItem.Text = "Department";
            this.departmentToolStripMenuItem.Click += new System.EventHandler(this.departmentToolStripMenuItem_Click);
            // 
            // assetProjectToolStripMenuItem
            // 
            this.assetProjectToolStripMenuItem.Name = "assetProjectToolStripMenuItem";
            this.assetProjectToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.assetProjectToolStripMenuItem.Text = "Asset Project";
            this.assetProjectToolStripMenuItem.Click += new System.EventHandler(this.assetProjectToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(198, 6);
            // 
            // purchaseEntryToolStripMenuItem
            // 
            this.purchaseEntryToolStripMenuItem.Name = "purchaseEntryToolStripMenuItem";
            this.purchaseEntryToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.purchaseEntryToolStripMenuItem.Text = "Purchase Entry";
            this.purchaseEntryToolStripMenuItem.Click += new System.EventHandler(this.purchaseEntryToolStripMenuItem_Click);
            // 
            // depriciationCalculationToolStripMenuItem
            // 
            this.depriciationCalculationToolStripMenuItem.Name = "depriciationCalculationToolStripMenuItem";
            this.depriciationCalculationToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.depriciationCalculationToolStripMenuItem.Text = "Depriciation Calculation";
            // 
            // assetSaleToolStripMenuItem
            // 
            this.assetSaleToolStripMenuItem.Name = "assetSaleToolStripMenuItem";
            this.assetSaleToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.assetSaleToolStripMenuItem.Text = "Asset Sale";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(198, 6);
            // 
            // purchaserBookToolStripMenuItem
            // 
            this.purchaserBookToolStripMenuItem.Name = "purchaserBookToolStripMenuItem";
            this.purchaserBookToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.purchaserBookToolStripMenuItem.Text = "Purchaser Book";
            this.purchaserBookToolStripMenuItem.Click += new System.EventHandler(this.purchaserBookToolStripMenuItem_Click);
            // 
            // depriciationReportToolStripMenuItem
            // 
            this.depriciationReportToolStripMenuItem.Name = "depriciationReportToolStripMenuItem";
            this.depriciationReportToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.depriciationReportToolStripMenuItem.Text = "Depriciation Report";
            // 
            // assetSalesBookToolStripMenuItem
            // 
            this.assetSalesBookToolStripMenuItem.Name = "assetSalesBookToolStripMenuItem";
            this.assetSalesBookToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.assetSalesBookToolStripMenuItem.Text = "Asset Sales Book";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(198, 6);
            // 
            // assetReportToolStripMenuItem
            // 
            this.assetReportToolStripMenuItem.Name = "assetReportToolStripMenuItem";
            this.assetReportToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.assetReportToolStripMenuItem.Text = "Asset Report";
            // 
            // assetRegisterToolStripMenuItem
            // 
            this.assetRegisterToolStripMenuItem.Name = "assetRegisterToolStripMenuItem";
            this.assetRegisterToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.assetRegisterToolStripMenuItem.Text = "Asset Register";
            // 
            // assetGroupToolStripMenuItem
            // 
            this.assetGroupToolStripMenuItem.Name = "assetGroupToolStripMenuItem";
            this.assetGroupToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.assetGroupToolStripMenuItem.Text = "Asset Group";
            this.assetGroupToolStripMenuItem.Click += new System.EventHandler(this.assetGroupToolStripMenuItem_Click);
            // 
            // hospitalReportEntryToolStripMenuItem
            // 
            this.hospitalReportEntryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.patientAdmissionFormToolStripMenuItem,
            this.historyRecordToolStripMenuItem,
            this.systemicToolStripMenuItem,
            this.operationRecordSheetToolStripMenuItem,
            this.nursesDailyRecordToolStripMenuItem,
            this.postOperativeNursingRecordToolStripMenuItem,
            this.intakeOutPutEntryToolStripMenuItem,
            this.toolStripMenuItem10,
            this.eyeMedicalRecordToolStripMenuItem,
            this.eyePreOperativeRecordToolStripMenuItem,
            this.eyePostOperativeRecordToolStripMenuItem,
            this.eyeFollowUpToolStripMenuItem,
            this.eyeIOLSurgeryRecordToolStripMenuItem,
            this.eyeDischargeSummaryToolStripMenuItem,
            this.toolStripMenuItem11,
            this.eyeMedicalRecordReportToolStripMenuItem,
            this.eyeIOLSurgeryRecordToolStripMenuItem1,
            this.listTypeSetupToolStripMenuItem,
            this.eydDischargeSummaryReportToolStripMenuItem});
            this.hospitalReportEntryToolStripMenuItem.Name = "hospitalReportEntryToolStripMenuItem";
            this.hospitalReportEntryToolStripMenuItem.Size = new System.Drawing.Size(131, 20);
            this.hospitalReportEntryToolStripMenuItem.Text = "Hospital Report Entry";
            // 
            // patientAdmissionFormToolStripMenuItem
            // 
            this.patientAdmissionFormToolStripMenuItem.Name = "patientAdmissionFormToolStripMenuItem";
            this.patientAdmissionFormToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.patientAdmissionFormToolStripMenuItem.Text = "Patient Admission Form";
            this.patientAdmissionFormToolStripMenuItem.Click += new System.EventHandler(this.patientAdmissionFormToolStripMenuItem_Click);
            // 
            // historyRecordToolStripMenuItem
            // 
            this.historyRecordToolStripMenuItem.Name = "historyRecordToolStripMenuItem";
            this.historyRecordToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.historyRecordToolStripMenuItem.Text = "History Record";
            this.historyRecordToolStripMenuItem.Click += new System.EventHandler(this.historyRecordToolStripMenuItem_Click);
            // 
            // systemicToolStripMenuItem
            // 
            this.systemicToolStripMenuItem.Name = "systemicToolStripMenuItem";
            this.systemicToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.systemicToolStripMenuItem.Text = "Systemic Examination";
            this.systemicToolStripMenuItem.Click += new System.EventHandler(this.systemicToolStripMenuItem_Click);
            // 
            // operationRecordSheetToolStripMenuItem
            // 
            this.operationRecordSheetToolStripMenuItem.Name = "operationRecordSheetToolStripMenuItem";
            this.operationRecordSheetToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.operationRecordSheetToolStripMenuItem.Text = "Operation Record Sheet";
            this.operationRecordSheetToolStripMenuItem.Click += new System.EventHandler(this.operationRecordSheetToolStripMenuItem_Click);
            // 
            // nursesDailyRecordToolStripMenuItem
            // 
            this.nursesDailyRecordToolStripMenuItem.Name = "nursesDailyRecordToolStripMenuItem";
            this.nursesDailyRecordToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.nursesDailyRecordToolStripMenuItem.Text = "Nurses Daily Record";
            this.nursesDailyRecordToolStripMenuItem.Click += new System.EventHandler(this.nursesDailyRecordToolStripMenuItem_Click);
            // 
            // postOperativeNursingRecordToolStripMenuItem
            // 
            this.postOperativeNursingRecordToolStripMenuItem.Name = "postOperativeNursingRecordToolStripMenuItem";
            this.postOperativeNursingRecordToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.postOperativeNursingRecordToolStripMenuItem.Text = "Post Operative Nursing Record";
            this.postOperativeNursingRecordToolStripMenuItem.Click += new System.EventHandler(this.postOperativeNursingRecordToolStripMenuItem_Click);
            // 
            // intakeOutPutEntryToolStripMenuItem
            // 
            this.intakeOutPutEntryToolStripMenuItem.Name = "intakeOutPutEntryToolStripMenuItem";
            this.intakeOutPutEntryToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.intakeOutPutEntryToolStripMenuItem.Text = "In-take/OutPut Entry";
            this.intakeOutPutEntryToolStripMenuItem.Click += new System.EventHandler(this.intakeOutPutEntryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(237, 6);
            // 
            // eyeMedicalRecordToolStripMenuItem
            // 
            this.eyeMedicalRecordToolStripMenuItem.Name = "eyeMedicalRecordToolStripMenuItem";
            this.eyeMedicalRecordToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.eyeMedicalRecordToolStripMenuItem.Text = "Eye Medical Record";
            this.eyeMedicalRecordToolStripMenuItem.Click += new System.EventHandler(this.eyeMedicalRecordToolStripMenuItem_Click);
            // 
            // eyePreOperativeRecordToolStripMenuItem
            // 
            this.eyePreOperativeRecordToolStripMenuItem.Name = "eyePreOperativeRecordToolStripMenuItem";
            this.eyePreOperativeRecordToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.eyePreOperativeRecordToolStripMenuItem.Text = "Eye Pre Operative Record";
            this.eyePreOperativeRecordToolStripMenuItem.Click += new System.EventHandler(this.eyePreOperativeRecordToolStripMenuItem_Click);
            // 
            // eyePostOperativeRecordToolStripMenuItem
            // 
            this.eyePostOperativeRecordToolStripMenuItem.Name = "eyePostOperativeRecordToolStripMenuItem";
            this.eyePostOperativeRecordToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.eyePostOperativeRecordToolStripMenuItem.Text = "Eye Post Operative Record";
            this.eyePostOperativeRecordToolStripMenuItem.Click += new System.EventHandler(this.eyePostOperativeRecordToolStripMenuItem_Click);
            // 
            // eyeFollowUpToolStripMenuItem
            // 
            this.eyeFollowUpToolStripMenuItem.Name = "eyeFollowUpToolStripMenuItem";
            this.eyeFollowUpToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.eyeFollowUpToolStripMenuItem.Text = "Eye Follow Up";
            this.eyeFollowUpToolStripMenuItem.Click += new System.EventHandler(this.eyeFollowUpToolStripMenuItem_Click);
            // 
            // eyeIOLSurgeryRecordToolStripMenuItem
            // 
            this.eyeIOLSurgeryRecordToolStripMenuItem.Name = "eyeIOLSurgeryRecordToolStripMenuItem";
            this.eyeIOLSurgeryRecordToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.eyeIOLSurgeryRecordToolStripMenuItem.Text = "Eye IOL Surgery Record";
            this.eyeIOLSurgeryRecordToolStripMenuItem.Click += new System.EventHandler(this.eyeIOLSurgeryRecordToolStripMenuItem_Click);
            // 
            // eyeDischargeSummaryToolStripMenuItem
            // 
            this.eyeDischargeSummaryToolStripMenuItem.Name = "eyeDischargeSummaryToolStripMenuItem";
            this.eyeDischargeSummaryToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.eyeDischargeSummaryToolStripMenuItem.Text = "Eye Discharge Summary";
            this.eyeDischargeSummaryToolStripMenuItem.Click += new System.EventHandler(this.eyeDischargeSummaryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(237, 6);
            // 
            // eyeMedicalRecordReportToolStripMenuItem
            // 
            this.eyeMedicalRecordReportToolStripMenuItem.Name = "eyeMedicalRecordReportToolStripMenuItem";
            this.eyeMedicalRecordReportToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.eyeMedicalRecordReportToolStripMenuItem.Text = "Eye Medical Record Report";
            this.eyeMedicalRecordReportToolStripMenuItem.Click += new System.EventHandler(this.eyeMedicalRecordReportToolStripMenuItem_Click);
            // 
            // eyeIOLSurgeryRecordToolStripMenuItem1
            // 
            this.eyeIOLSurgeryRecordToolStripMenuItem1.Name = "eyeIOLSurgeryRecordToolStripMenuItem1";
            this.eyeIOLSurgeryRecordToolStripMenuItem1.Size = new System.Drawing.Size(240, 22);
            this.eyeIOLSurgeryRecordToolStripMenuItem1.Text = "Eye IOL Surgery Record";
            this.eyeIOLSurgeryRecordToolStripMenuItem1.Visible = false;
            this.eyeIOLSurgeryRecordToolStripMenuItem1.Click += new System.EventHandler(this.eyeIOLSurgeryRecordToolStripMenuItem1_Click);
            // 
            // listTypeSetupToolStripMenuItem
            // 
            this.listTypeSetupToolStripMenuItem.Name = "listTypeSetupToolStripMenuItem";
            this.listTypeSetupToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.listTypeSetupToolStripMenuItem.Text = "List Type Setup";
            this.listTypeSetupToolStripMenuItem.Click += new System.EventHandler(this.listTypeSetupToolStripMenuItem_Click);
            // 
            // eydDischargeSummaryReportToolStripMenuItem
            // 
            this.eydDischargeSummaryReportToolStripMenuItem.Name = "eydDischargeSummaryReportToolStripMenuItem";
            this.eydDischargeSummaryReportToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.eydDischargeSummaryReportToolStripMenuItem.Text = "Eyd Discharge Summary Report";
            this.eydDischargeSummaryReportToolStripMenuItem.Click += new System.EventHandler(this.eydDischargeSummaryReportToolStripMenuItem_Click);
            // 
            // catalogueToolStripMenuItem
            // 
            this.catalogueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.groupSetupToolStripMenuItem,
            this.subGroupSetupToolStripMenuItem,
            this.accountSetupToolStripMenuItem,
            this.subLedgerACSetupToolStripMenuItem,
            this.openingSetupToolStripMenuItem});
            this.catalogueToolStripMenuItem.Name = "catalogueToolStripMenuItem";
            this.catalogueToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.catalogueToolStripMenuItem.Text = "Catalogue";
            // 
            // groupSetupToolStripMenuItem
            // 
            this.groupSetupToolStripMenuItem.Name = "groupSetupToolStripMenuItem";
            this.groupSetupToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.groupSetupToolStripMenuItem.Text = "Group Setup";
            this.groupSetupToolStripMenuItem.Click += new System.EventHandler(this.groupSetupToolStripMenuItem_Click);
            // 
            // subGroupSetupToolStripMenuItem
            // 
            this.subGroupSetupToolStripMenuItem.Name = "subGroupSetupToolStripMenuItem";
            this.subGroupSetupToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.subGroupSetupToolStripMenuItem.Text = "Sub-Group Setup";
            this.subGroupSetupToolStripMenuItem.Click += new System.EventHandler(this.subGroupSetupToolStripMenuItem_Click);
            // 
            // accountSetupToolStripMenuItem
            // 
            this.accountSetupToolStripMenuItem.Name = "accountSetupToolStripMenuItem";
            this.accountSetupToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.accountSetupToolStripMenuItem.Text = "Account Setup";
            this.accountSetupToolStripMenuItem.Click += new System.EventHandler(this.accountSetupToolStripMenuItem_Click);
            // 
            // subLedgerACSetupToolStripMenuItem
            // 
            this.subLedgerACSetupToolStripMenuItem.Name = "subLedgerACSetupToolStripMenuItem";
            this.subLedgerACSetupToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.subLedgerACSetupToolStripMenuItem.Text = "Sub Ledger A/C Setup";
            this.subLedgerACSetupToolStripMenuItem.Click += new System.EventHandler(this.subLedgerACSetupToolStripMenuItem_Click);
            // 
            // openingSetupToolStripMenuItem
            // 
            this.openingSetupToolStripMenuItem.Name = "openingSetupToolStripMenuItem";
            this.openingSetupToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.openingSetupToolStripMenuItem.Text = "Opening Setup";
            this.openingSetupToolStripMenuItem.Click += new System.EventHandler(this.openingSetupToolStripMenuItem_Click);
            // 
            // utilityToolStripMenuItem
            // 
            this.utilityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupToolStripMenuItem,
            this.yearClosingToolStripMenuItem,
            this.fiscalYearCloseToolStripMenuItem,
            this.fiscalYearReOpenToolStripMenuItem,
            this.telephoneToolStripMenuItem});
            this.utilityToolStripMenuItem.Name = "utilityToolStripMenuItem";
            this.utilityToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.utilityToolStripMenuItem.Text = "Utility";
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.backupToolStripMenuItem.Text = "Backup";
            // 
            // yearClosingToolStripMenuItem
            // 
            this.yearClosingToolStripMenuItem.Name = "yearClosingToolStripMenuItem";
            this.yearClosingToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Control)));
            this.yearClosingToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.yearClosingToolStripMenuItem.Text = "Year Closing";
            // 
            // fiscalYearCloseToolStripMenuItem
            // 
            this.fiscalYearCloseToolStripMenuItem.Name = "fiscalYearCloseToolStripMenuItem";
            this.fiscalYearCloseToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.fiscalYearCloseToolStripMenuItem.Text = "Fiscal Year Close";
            // 
            // fiscalYearReOpenToolStripMenuItem
            // 
            this.fiscalYearReOpenToolStripMenuItem.Name = "fiscalYearReOpenToolStripMenuItem";
            this.fiscalYearReOpenToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.fiscalYearReOpenToolStripMenuItem.Text = "Fiscal Year Re-Open";
            // 
            // telephoneToolStripMenuItem
            // 
            this.telephoneToolStripMenuItem.Name = "telephoneToolStripMenuItem";
            this.telephoneToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.telephoneToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.telephoneToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.telephoneToolStripMenuItem.Text = "Telephone";
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userSetupToolStripMenuItem,
            this.changeMasterPWToolStripMenuItem,
            this.menuControlToolStripMenuItem,
            this.changePasswordToolStripMenuItem,
            this.toolStripMenuItem1,
            this.companyProfileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.setupToolStripMenuItem.Text = "Setup";
            // 
            // userSetupToolStripMenuItem
            // 
            this.userSetupToolStripMenuItem.Name = "userSetupToolStripMenuItem";
            this.userSetupToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.userSetupToolStripMenuItem.Text = "User Setup";
            this.userSetupToolStripMenuItem.Click += new System.EventHandler(this.userSetupToolStripMenuItem_Click);
            // 
            // changeMasterPWToolStripMenuItem
            // 
            this.changeMasterPWToolStripMenuItem.Name = "changeMasterPWToolStripMenuItem";
            this.changeMasterPWToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.changeMasterPWToolStripMenuItem.Text = "Change Master PW";
            this.changeMasterPWToolStripMenuItem.Click += new System.EventHandler(this.changeMasterPWToolStripMenuItem_Click);
            // 
            // menuControlToolStripMenuItem
            // 
            this.menuControlToolStripMenuItem.Name = "menuControlToolStripMenuItem";
            this.menuControlToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.menuControlToolStripMenuItem.Text = "Menu Control";
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.changePasswordToolStripMenuItem.Text = "Change Password";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(172, 6);
            // 
            // companyProfileToolStripMenuItem
            // 
            this.companyProfileToolStripMenuItem.Name = "companyProfileToolStripMenuItem";
            this.companyProfileToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.companyProfileToolStripMenuItem.Text = "Company Profile";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 686);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "label2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(923, 686);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(222, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Account.Properties.Resources.ABOUT1;
            this.pictureBox1.Location = new System.Drawing.Point(950, 460);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(184, 184);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(542, 686);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 23);
            this.label4.TabIndex = 6;
            this.label4.Text = "label4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label4.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 713);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1145, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(233, 17);
            this.toolStripStatusLabel2.Text = "Developed By: Belmedor Computer Pvt. Ltd.";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(33, 17);
            this.toolStripStatusLabel1.Text = "User:";
            // 
            // lbl_firmname
            // 
            this.lbl_firmname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_firmname.BackColor = System.Drawing.Color.Transparent;
            this.lbl_firmname.Font = new System.Drawing.Font("Times New Roman", 24.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_firmname.ForeColor = System.Drawing.Color.Transparent;
            this.lbl_firmname.Location = new System.Drawing.Point(-145, 28);
            this.lbl_firmname.Name = "lbl_firmname";
            this.lbl_firmname.Size = new System.Drawing.Size(1278, 37);
            this.lbl_firmname.TabIndex = 2;
            this.lbl_firmname.Text = "Belmedor.";
            this.lbl_firmname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_firmname.Visible = false;
            this.lbl_firmname.Click += new System.EventHandler(this.lbl_firmname_Click);
            // 
            // btnsample
            // 
            this.btnsample.Location = new System.Drawing.Point(9, 268);
            this.btnsample.Name = "btnsample";
            this.btnsample.Size = new System.Drawing.Size(130, 97);
            this.btnsample.TabIndex = 8;
            this.btnsample.Text = "Sample Collection";
            this.btnsample.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnsample.UseVisualStyleBackColor = true;
            this.btnsample.Visible = false;
            this.btnsample.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnresult
            // 
            this.btnresult.Location = new System.Drawing.Point(150, 268);
            this.btnresult.Name = "btnresult";
            this.btnresult.Size = new System.Drawing.Size(130, 97);
            this.btnresult.TabIndex = 0;
            this.btnresult.Text = "Test Result";
            this.btnresult.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnresult.UseVisualStyleBackColor = true;
            this.btnresult.Visible = false;
            this.btnresult.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnverify
            // 
            this.btnverify.Location = new System.Drawing.Point(9, 371);
            this.btnverify.Name = "btnverify";
            this.btnverify.Size = new System.Drawing.Size(130, 97);
            this.btnverify.TabIndex = 10;
            this.btnverify.Text = "Verification";
            this.btnverify.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnverify.UseVisualStyleBackColor = true;
            this.btnverify.Visible = false;
            this.btnverify.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnreport
            // 
            this.btnreport.Location = new System.Drawing.Point(150, 371);
            this.btnreport.Name = "btnreport";
            this.btnreport.Size = new System.Drawing.Size(130, 97);
            this.btnreport.TabIndex = 11;
            this.btnreport.Text = "Report";
            this.btnreport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnreport.UseVisualStyleBackColor = true;
            this.btnreport.Visible = false;
            this.btnreport.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnsetup
            // 
            this.btnsetup.Location = new System.Drawing.Point(9, 474);
            this.btnsetup.Name = "btnsetup";
            this.btnsetup.Size = new System.Drawing.Size(130, 97);
            this.btnsetup.TabIndex = 12;
            this.btnsetup.Text = "Setup";
            this.btnsetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnsetup.UseVisualStyleBackColor = true;
            this.btnsetup.Visible = false;
            this.btnsetup.Click += new System.EventHandler(this.button5_Click);
            // 
            // lblvenue
            // 
            this.lblvenue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblvenue.BackColor = System.Drawing.Color.Transparent;
            this.lblvenue.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblvenue.ForeColor = System.Drawing.Color.Transparent;
            this.lblvenue.Location = new System.Drawing.Point(354, 61);
            this.lblvenue.Name = "lblvenue";
            this.lblvenue.Size = new System.Drawing.Size(779, 37);
            this.lblvenue.TabIndex = 13;
            this.lblvenue.Text = "Belmedor.";
            this.lblvenue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblvenue.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 577);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 97);
            this.button1.TabIndex = 12;
            this.button1.Text = "Patient File Upload";
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_3);
            // 
            // btnpwchanged
            // 
            this.btnpwchanged.Location = new System.Drawing.Point(150, 474);
            this.btnpwchanged.Name = "btnpwchanged";
            this.btnpwchanged.Size = new System.Drawing.Size(130, 97);
            this.btnpwchanged.TabIndex = 14;
            this.btnpwchanged.Text = "Password Change";
            this.btnpwchanged.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnpwchanged.UseVisualStyleBackColor = true;
            this.btnpwchanged.Visible = false;
            this.btnpwchanged.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // Mainmenufrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Account.Properties.Resources.Front_Screen;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1145, 735);
            this.Controls.Add(this.btnpwchanged);
            this.Controls.Add(this.lblvenue);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnsetup);
            this.Controls.Add(this.btnreport);
            this.Controls.Add(this.btnverify);
            this.Controls.Add(this.btnresult);
            this.Controls.Add(this.btnsample);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.lbl_firmname);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Mainmenufrm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Mainmenufrm_Activated);
            this.Load += new System.EventHandler(this.Mainmenufrm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public static Mainmenufrm PublicMainmenufrm;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem accountDepartmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voucherEntrySectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voucherEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem journalBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rerportsAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trialBalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem finalAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickBalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem catalogueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utilityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yearClosingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fiscalYearCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fiscalYearReOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem telephoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeMasterPWToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem companyProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalLedgerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trialBalanceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem groupSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subGroupSetupToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem firm1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm9ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm11ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm12ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm13ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm14ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm15ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm16ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm17ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm18ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm19ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm21ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm22ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm23ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm24ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm25ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firm26ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openingSetupToolStripMenuItem;
        private System.Windows.Forms.Label lbl_firmname;
        private System.Windows.Forms.ToolStripMenuItem labToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem labTestEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem labSampleCollectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem labDetailSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem labTestVerifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem labTestReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button btnsample;
        private System.Windows.Forms.Button btnresult;
        private System.Windows.Forms.Button btnverify;
        private System.Windows.Forms.Button btnreport;
        private System.Windows.Forms.Button btnsetup;
        private System.Windows.Forms.Label lblvenue;
        private System.Windows.Forms.ToolStripMenuItem assetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemCodingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem locationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manufactureToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem depriciationCalculationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem assetSaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem purchaserBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem depriciationReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem assetSalesBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem assetReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem departmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem assetProjectToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem assetRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem academicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem billingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem facultyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem categoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem levelClassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yearSemisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem busStopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem feeTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classFeeSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem sudentBillingReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem studentPaymentReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem assetGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem studentLedgerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem studentTrailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookIssueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem studentBookIssueReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hospitalReportEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem patientAdmissionFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operationRecordSheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nursesDailyRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem postOperativeNursingRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem intakeOutPutEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quariRoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memberRegistrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memberRegistrationReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memberReceiptToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem companySetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supplierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memberReceiptBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subLedgerACSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem journalVoucherEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem eyeMedicalRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eyePreOperativeRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eyePostOperativeRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eyeFollowUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eyeIOLSurgeryRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem eyeMedicalRecordReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eyeIOLSurgeryRecordToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem listTypeSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem eyeDischargeSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eydDischargeSummaryReportToolStripMenuItem;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnpwchanged;
    }
}
