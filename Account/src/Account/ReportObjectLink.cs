/*
 * Builds Crystal Reports documents for a Windows Forms viewer from a report key. One large method
 * compares the key against fixed strings, creates the matching report class, binds rows to it and
 * sets header texts and the visibility of named objects and sections. Most branches read their
 * rows from the DataSet the caller filled, by table name. The lab, nurse, eye and patient-count
 * branches also query the database themselves, keyed on INV_NO or on global dates. Global settings
 * from ConfigValues, DatabaseConnection and MyFunction, plus the static sign flag, decide what is
 * hidden. Every branch ends by giving the same document to the viewer and to the static
 * CrystalRerportDocument field, so the last report built is the one later code finds.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CrystalReportsRDLCWinApp;

namespace Account
{
    /// <summary>
    /// All members are static, so each flag and the last built document exist once per process.
    /// Callers building reports in turn share the same sign setting, and each later call overwrites
    /// CrystalRerportDocument.
    /// </summary>
    public static class ReportObjectLink
    {
        /// <summary>
        /// groupwisepage is shared static state. It is not read in this method.
        /// </summary>
        public static bool groupwisepage = false;
        /// <summary>
        /// sign is shared across every call. It stays at its last set value until a caller changes
        /// it, and it affects only the lab report branch.
        /// </summary>
        public static bool sign = false;
        /// <summary>
        /// This holds the last report built, so callers can print or export it after the viewer is
        /// set. Every branch assigns it together with the ReportSource.
        /// </summary>
        public static CrystalDecisions.CrystalReports.Engine.ReportDocument CrystalRerportDocument;
        /// <summary>
        /// Reads one value from the sp_Config procedure through a second connection opened with the
        /// caller's connection string, so the caller's connection is left untouched. It takes the
        /// first row only. With no row, Read returns false and the read of "value" throws, and a
        /// DBNull value fails the string cast. In either case the reader and connection are not
        /// closed.
        /// </summary>
        public static string configval(string item, System.Data.SqlClient.SqlConnection sqlConn)
        {

            // Only the connection string is taken from sqlConn. So sqlConn itself is never opened,
            // closed or given a command here, and may be in any state that still exposes its
            // ConnectionString.
            System.Data.SqlClient.SqlConnection conn2 = new System.Data.SqlClient.SqlConnection();
            conn2.ConnectionString = sqlConn.ConnectionString;
            conn2.Open();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // CommandType.StoredProcedure makes CommandText a procedure name rather than SQL text,
            // so no string concatenation is involved. The item travels as the @item parameter,
            // typed by AddWithValue from the .NET string.
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "sp_Config";
            cmd.Connection = conn2;
            cmd.Parameters.AddWithValue("@item", item);
            // The reader starts before the first row, which is why Read has to run before the
            // column indexer below.
            System.Data.SqlClient.SqlDataReader rdr = cmd.ExecuteReader();
            rdr.Read();
            // The column is read by the name "value". If the procedure renames it, the indexer
            // throws; any further columns or rows are ignored.
            string val = (string)rdr["value"];
            // The reader is closed before its connection, and the string is already copied into
            // val. So the returned value does not depend on either object staying open.
            rdr.Close();
            conn2.Close();
            return val;
        }
        /// <summary>
        /// Picks the report class by the report key, binds the named table from ds, and writes the
        /// header texts into objects looked up by name in the first section. Keys are compared
        /// exactly, and an unknown key leaves the viewer unchanged. Each object name must exist in
        /// the template, or the cast or lookup fails.
        /// </summary>
        public static void ReportObjectLinkSetup(CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1, DataSet ds, string report, String COMPANY, String ADDRESS, String CAPTION, String ADATE, String BDATE, String FROM_DATE, String INV_NO, String INIT, String FINAL, String FIRM, System.Data.SqlClient.SqlConnection sqlConn)
        {
            // Each key has its own if rather than else-if, so every comparison below runs on every
            // call. Because no branch changes report and the keys are distinct literals, at most
            // one branch acts. The == comparison is ordinal and case-sensitive, so "jbook" matches
            // nothing.
            if (report == "JBOOK")
            {
                // JBOOK and JBOOKALL build the same jbook_rpt template and fill the same five
                // header objects. They differ only in the DataSet table bound to it.
                global::Account.AccountReports.jbook_rpt rpt = new AccountReports.jbook_rpt();
                // The table name must equal the name the caller used when filling ds, because
                // DataSet tables are found here by name, not by position.
                rpt.SetDataSource(ds.Tables["sp_jbookSelect"]);
                // COMPANY and ADDRESS fill the top lines. FROM_DATE, ADATE and BDATE are placed
                // exactly as the caller formatted them, with no parsing here, so any text is
                // accepted.
                CrystalDecisions.CrystalReports.Engine.TextObject textObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["company1"]; textObj.Text = COMPANY;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["address"]; textObj1.Text = ADDRESS;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["from_date"]; textObj2.Text = FROM_DATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj3 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["adate"]; textObj3.Text = ADATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj4 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["bdate"]; textObj4.Text = BDATE;
                // The viewer and the static field hold the same instance. Settings changed later
                // on CrystalRerportDocument, for printing or export, apply to the document the
                // viewer shows.
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
            if (report == "JBOOKALL")
            {
                global::Account.AccountReports.jbook_rpt rpt = new AccountReports.jbook_rpt();
                // Same template and header objects as JBOOK, bound to sp_JbookSelectAll instead of
                // sp_jbookSelect.
                rpt.SetDataSource(ds.Tables["sp_JbookSelectAll"]);
                CrystalDecisions.CrystalReports.Engine.TextObject textObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["company1"]; textObj.Text = COMPANY;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["address"]; textObj1.Text = ADDRESS;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["from_date"]; textObj2.Text = FROM_DATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj3 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["adate"]; textObj3.Text = ADATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj4 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["bdate"]; textObj4.Text = BDATE;
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
            // The general ledger fills the five shared header objects plus caption, which shows
            // CAPTION exactly as passed.
            if (report == "GENERALLEDGER")
            {
                global::Account.AccountReports.GeneralLedgerReport_rpt rpt = new AccountReports.GeneralLedgerReport_rpt();
                rpt.SetDataSource(ds.Tables["sp_temp_GeneralReportLedgerSelect"]);
                CrystalDecisions.CrystalReports.Engine.TextObject textObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["company1"]; textObj.Text = COMPANY;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["address"]; textObj1.Text = ADDRESS;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["from_date"]; textObj2.Text = FROM_DATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj3 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["adate"]; textObj3.Text = ADATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj4 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["bdate"]; textObj4.Text = BDATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj5 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["caption"]; textObj5.Text = CAPTION;
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
            // The statement template reads the sp_SubLedgerReport table and uses two extra header
            // objects, caption and particular.
            if (report == "STATEMENT")
            {

                global::Account.AccountReports.statement_rpt rpt = new AccountReports.statement_rpt();
                rpt.SetDataSource(ds.Tables["sp_SubLedgerReport"]);
                CrystalDecisions.CrystalReports.Engine.TextObject textObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["company1"]; textObj.Text = COMPANY;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["address"]; textObj1.Text = ADDRESS;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["from_date"]; textObj2.Text = FROM_DATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj3 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["adate"]; textObj3.Text = ADATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj4 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["bdate"]; textObj4.Text = BDATE;
                // CAPTION gets a space and "Statement" appended. CAPTION "Cash" shows "Cash
                // Statement", and an empty CAPTION shows " Statement" with a leading space.
                CrystalDecisions.CrystalReports.Engine.TextObject textObj5 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["caption"]; textObj5.Text = CAPTION + " Statement";
                // INV_NO is reused as plain text for the particular object. Nothing in this branch
                // requires it to be numeric.
                CrystalDecisions.CrystalReports.Engine.TextObject textObj6 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["particular"]; textObj6.Text = INV_NO;
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;

            }
            if (report == "TRIALBALANCE")
            {

                // The trial balance fills the same five header objects as the journal, but it has
                // no caption.
                global::Account.AccountReports.TrialBalanceReport_rpt rpt = new AccountReports.TrialBalanceReport_rpt();
                rpt.SetDataSource(ds.Tables["sp_temp_TrialBalanceReportSelect"]);
                CrystalDecisions.CrystalReports.Engine.TextObject textObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["company1"]; textObj.Text = COMPANY;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["address"]; textObj1.Text = ADDRESS;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["from_date"]; textObj2.Text = FROM_DATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj3 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["adate"]; textObj3.Text = ADATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj4 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["bdate"]; textObj4.Text = BDATE;
                // Outside the ACCOUNT compile, the foreign-currency columns and their totals are
                // hidden.
                if (ConfigValues.gADVANCE_COMPILE != "ACCOUNT")
                {
                    // Text5 and Text6 are cast to TextObject and the remaining names to
                    // FieldObject. Each name must exist in the template with that object kind, or
                    // the cast throws.
                    CrystalDecisions.CrystalReports.Engine.TextObject textObj5 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["Text5"]; textObj5.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.TextObject textObj6 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["Text6"]; textObj6.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCDebit1"]; FldObj.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj1 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCCredit1"]; FldObj1.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCDebit2"]; FldObj2.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj3 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCCredit2"]; FldObj3.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj4 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCDebit3"]; FldObj4.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj5 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCCredit3"]; FldObj5.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj6 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCDebit4"]; FldObj6.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj7 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCCredit4"]; FldObj7.ObjectFormat.EnableSuppress = true;
                    // FCDebit1 and FCCredit1 are hidden along with the numbered SumofFC objects 1
                    // to 4. That makes ten field objects and two text objects in all.
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj8 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["FCDebit1"]; FldObj8.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj9 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["FCCredit1"]; FldObj9.ObjectFormat.EnableSuppress = true;

                }
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
            if (report == "PROFITLOSS")
            {

                // Profit and loss reuses the trial balance template with the P&L data table. So
                // the same object names, and the same foreign-currency hiding, apply here.
                global::Account.AccountReports.TrialBalanceReport_rpt rpt = new AccountReports.TrialBalanceReport_rpt();
                // ds must carry a table named sp_PLBSReportSelect whose columns fit the trial
                // balance template, because that template's fields are bound to it.
                rpt.SetDataSource(ds.Tables["sp_PLBSReportSelect"]);
                // Here suppression runs before the header texts are set, the reverse of
                // TRIALBALANCE. The order is harmless because the two steps touch different
                // objects.
                if (ConfigValues.gADVANCE_COMPILE != "ACCOUNT")
                {
                    CrystalDecisions.CrystalReports.Engine.TextObject textObj5 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["Text5"]; textObj5.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.TextObject textObj6 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["Text6"]; textObj6.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCDebit1"]; FldObj.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj1 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCCredit1"]; FldObj1.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCDebit2"]; FldObj2.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj3 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCCredit2"]; FldObj3.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj4 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCDebit3"]; FldObj4.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj5 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCCredit3"]; FldObj5.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj6 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCDebit4"]; FldObj6.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj7 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFCCredit4"]; FldObj7.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj8 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["FCDebit1"]; FldObj8.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj9 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["FCCredit1"]; FldObj9.ObjectFormat.EnableSuppress = true;
                }
                // Unlike TRIALBALANCE, this path also fills caption, so the shared template shows
                // CAPTION only for profit and loss.
                CrystalDecisions.CrystalReports.Engine.TextObject textObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["company1"]; textObj.Text = COMPANY;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["address"]; textObj1.Text = ADDRESS;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["from_date"]; textObj2.Text = FROM_DATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj3 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["adate"]; textObj3.Text = ADATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj4 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["bdate"]; textObj4.Text = BDATE;
                // Named textObj5a because C# forbids declaring textObj5 here. A local of that name
                // already exists in the nested if block above, and the enclosing scope may not
                // reuse it.
                CrystalDecisions.CrystalReports.Engine.TextObject textObj5a = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["caption"]; textObj5a.Text = CAPTION;
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
            if (report == "TRIALDRCR")
            {

                // The debit/credit trial balance has its own template, with group sections that
                // the CAPTION test below can hide.
                global::Account.AccountReports.TrialBalanceDrCrReport_rpt rpt = new AccountReports.TrialBalanceDrCrReport_rpt();
                rpt.SetDataSource(ds.Tables["sp_TrialBalanceDrCrSelect"]);
                CrystalDecisions.CrystalReports.Engine.TextObject textObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["company1"]; textObj.Text = COMPANY;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["address"]; textObj1.Text = ADDRESS;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["from_date"]; textObj2.Text = FROM_DATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj3 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["adate"]; textObj3.Text = ADATE;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj4 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["bdate"]; textObj4.Text = BDATE;
                // CAPTION chooses the level of detail. "Account" keeps everything. Any other value
                // hides the account-level sections and shows the subgroup name. "Group" also hides
                // the subgroup level and shows the group name.
                if (CAPTION != "Account")
                {
                    // Suppose CAPTION is "Ledger": only this outer block runs, hiding two sections
                    // and showing sbname2. With CAPTION "Group" both blocks run, hiding four
                    // sections and showing both sbname2 and grname2.
                    rpt.ReportDefinition.Sections["Section3"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["GroupHeaderSection3"].SectionFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["sbname2"]; FldObj.ObjectFormat.EnableSuppress = false;
                    // This is an exact, case-sensitive match. "group" takes only the outer path
                    // and keeps the subgroup level.
                    if (CAPTION == "Group")
                    {
                        // GroupHeaderSection2 and GroupFooterSection3 are hidden here, on top of
                        // the two sections hidden above.
                        rpt.ReportDefinition.Sections["GroupHeaderSection2"].SectionFormat.EnableSuppress = true;
                        rpt.ReportDefinition.Sections["GroupFooterSection3"].SectionFormat.EnableSuppress = true;
                        CrystalDecisions.CrystalReports.Engine.FieldObject FldObj1 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["grname2"]; FldObj1.ObjectFormat.EnableSuppress = false;
                    }
                }
                if (ConfigValues.gADVANCE_COMPILE != "ACCOUNT")
                {
                    // This template spells its foreign-currency objects differently from the
                    // TRIALBALANCE list (Sumoffcdebit1, fcOpening1 and so on) and adds opening and
                    // balance objects. Each list must follow its own template's names.
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumoffcOpening1"]; FldObj.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj1 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumoffcOpening2"]; FldObj1.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumoffcOpening3"]; FldObj2.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj3 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumoffcOpening4"]; FldObj3.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj4 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["Sumoffcdebit1"]; FldObj4.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj5 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["Sumoffcdebit2"]; FldObj5.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj6 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["Sumoffcdebit3"]; FldObj6.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj7 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["Sumoffcdebit4"]; FldObj7.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj8 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["Sumoffccredit1"]; FldObj8.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj9 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["Sumoffccredit2"]; FldObj9.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj10 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["Sumoffccredit3"]; FldObj10.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj11 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["Sumoffccredit4"]; FldObj11.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj12 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFcBalance1"]; FldObj12.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj13 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFcBalance2"]; FldObj13.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj14 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFcBalance3"]; FldObj14.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj15 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["SumofFcBalance4"]; FldObj15.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj16 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["fcOpening1"]; FldObj16.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj17 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["fcdebit1"]; FldObj17.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj18 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["fccredit1"]; FldObj18.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj19 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["FcBalance1"]; FldObj19.ObjectFormat.EnableSuppress = true;
                    // Text7 to Text10 are the only TextObjects in this list; the twenty objects
                    // before them are FieldObjects.
                    CrystalDecisions.CrystalReports.Engine.TextObject txtObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["Text7"]; txtObj.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.TextObject txtObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["Text8"]; txtObj1.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.TextObject txtObj2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["Text9"]; txtObj2.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.TextObject txtObj3 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["Text10"]; txtObj3.ObjectFormat.EnableSuppress = true;
                }
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
            if (report == "VOUCHER")
            {
                // The amount in words comes from the journal sum for INV_NO, not from ds.
                AccountFunction.tbljbookSumId SumId = AccountFunction.sp_jbookSumById(INV_NO);
                Double dramount = Convert.ToDouble(SumId.debit);
                // TotalAmt holds only the words returned by Inwords and is used once, for the
                // inwords object.
                String TotalAmt = AccountFunction.Inwords(dramount);
                // The voucher lines come from the sp_jbookselectbyid table in ds, while the words
                // are computed separately. Both must refer to the same INV_NO for the words to
                // match the lines.
                global::Account.AccountReports.voucher_rpt rpt = new AccountReports.voucher_rpt();
                rpt.SetDataSource(ds.Tables["sp_jbookselectbyid"]);
                // "Only" is appended with no space, so any spacing must come from the Inwords
                // result.
                CrystalDecisions.CrystalReports.Engine.TextObject textObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["inwords"]; textObj.Text = TotalAmt + "Only";
                // Only inwords, company1 and address are set. The date, caption and range
                // parameters play no part in a voucher.
                CrystalDecisions.CrystalReports.Engine.TextObject textObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["company1"]; textObj1.Text = COMPANY;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["address"]; textObj2.Text = ADDRESS;
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }

            if (report == "LABREPORTTEST" || report == "LABREPORTREQUISTION")
            {

                // This starts as a plain ReportDocument and is replaced only when
                // gLabReportCompile names one of the five known templates. Any other value leaves
                // a document with no definition, and the Subreports and Sections lookups below
                // would fail on it.
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The order of these tests does not matter, because the compile values are
                // distinct and each one picks exactly one template.
                if (ConfigValues.gLabReportCompile == "LABREPORTTEST")
                {
                    // LABREPORTTEST is both a report key and a gLabReportCompile value. The key
                    // picks this branch, and the compile setting picks the template.
                    rpt = new global::Account.Billing.LabReportRENNOTO6_rpt();
                    if (ConfigValues.gLABCTRLUSER == "YES")
                    {
                        // With lab control on, the "Section5" block is swapped for the group
                        // footer. This only runs for the LABREPORTTEST template.
                        rpt.ReportDefinition.Sections["Section5"].SectionFormat.EnableSuppress = true;
                        rpt.ReportDefinition.Sections["GroupFooterSection1"].SectionFormat.EnableSuppress = false;
                    }
                }
                if (ConfigValues.gLabReportCompile == "LABREPORTTEST2")
                {
                    // Unlike the other four templates, this class sits directly in the Account
                    // namespace rather than Account.Billing.
                    rpt = new global::Account.LabReportRENNOTO_rpt();
                }
                if (ConfigValues.gLabReportCompile == "LABREPORTTEST3")
                {
                    rpt = new global::Account.Billing.LabReportRENNOTO3_rpt();
                }
                if (ConfigValues.gLabReportCompile == "LABREPORTTEST4")
                {
                    rpt = new global::Account.Billing.LabReportRENNOTO4_rpt();
                }
                if (ConfigValues.gLabReportCompile == "LABREPORTTEST5")
                {
                    rpt = new global::Account.Billing.LabReportRENNOTO5_rpt();
                }

                // The main data must be bound before the subreports. Each subreport then gets its
                // own table, filled by a separate stored procedure call keyed on INV_NO.
                rpt.SetDataSource(ds.Tables["sp_TestReqNewReport"]);
                // Each command gets its connection from DatabaseConnection.DataBase.
                // SqlDataAdapter.Fill opens a closed connection and closes it again afterwards,
                // and it leaves an already open one open.
                SqlCommand cmd1s = DatabaseConnection.DataBase.CreateCommand();
                cmd1s.CommandType = CommandType.StoredProcedure;
                // This is the only lab query that also receives the user id and the selection
                // flag. The antibiotic, reference-range and user-list queries below take INV_NO
                // alone.
                cmd1s.CommandText = "sp_OpdRecTestNameSelect";
                cmd1s.Parameters.AddWithValue("@INV_NO", INV_NO);
                // ADATE is passed as the user id and FINAL as the selection flag for this
                // procedure. Callers of this report reuse those header parameters for that
                // purpose.
                cmd1s.Parameters.AddWithValue("@userid", ADATE);
                cmd1s.Parameters.AddWithValue("@selected", FINAL);
                SqlDataAdapter daother1s = new SqlDataAdapter();
                daother1s.SelectCommand = cmd1s;
                // Each query fills its own myDataSet1 instance, so the five fills never put their
                // tables into one shared DataSet.
                myDataSet1 DtSet1 = new myDataSet1();
                // The table name given to Fill must equal the name read back in SetDataSource.
                // Otherwise the subreport is bound to a missing table.
                daother1s.Fill(DtSet1, "sp_OpdRecTestNameSelect");
                // Subreports[name] needs the chosen template to contain a subreport called
                // TestNote. The same holds below for AntibioticsList, AntibioticListNew and
                // refrence_range, which are bound for every template.
                CrystalDecisions.CrystalReports.Engine.ReportDocument subRpt1s = rpt.Subreports["TestNote"];
                subRpt1s.SetDataSource(DtSet1.Tables["sp_OpdRecTestNameSelect"]);

                SqlCommand cmd1s2 = DatabaseConnection.DataBase.CreateCommand();
                cmd1s2.CommandType = CommandType.StoredProcedure;
                cmd1s2.CommandText = "sp_antibioticslistSelect1";
                cmd1s2.Parameters.AddWithValue("@INV_NO", INV_NO);
                SqlDataAdapter daother1s2 = new SqlDataAdapter();
                daother1s2.SelectCommand = cmd1s2;
                myDataSet1 DtSet1s2 = new myDataSet1();
                // The procedure called is "sp_antibioticslistSelect1", but the table is filled and
                // read as "sp_antibioticslistSelect". Only these two names have to match each
                // other.
                daother1s2.Fill(DtSet1s2, "sp_antibioticslistSelect");
                CrystalDecisions.CrystalReports.Engine.ReportDocument subRpt1s2 = rpt.Subreports["AntibioticsList"];
                subRpt1s2.SetDataSource(DtSet1s2.Tables["sp_antibioticslistSelect"]);
                // Group footer 7 is always hidden in lab reports, whatever the template.
                rpt.ReportDefinition.Sections["GroupFooterSection7"].SectionFormat.EnableSuppress = true;
                SqlCommand cmd1s3 = DatabaseConnection.DataBase.CreateCommand();
                cmd1s3.CommandType = CommandType.StoredProcedure;
                cmd1s3.CommandText = "sp_antibioticslistSelectNew1";
                cmd1s3.Parameters.AddWithValue("@INV_NO", INV_NO);
                SqlDataAdapter daother1s3 = new SqlDataAdapter();
                daother1s3.SelectCommand = cmd1s3;
                // Procedure sp_antibioticslistSelectNew1 fills a table named
                // sp_antibioticslistSelectNew, the same suffix pattern as the previous antibiotic
                // list. Fill and SetDataSource must both keep using the second name.
                myDataSet1 DtSet1s3 = new myDataSet1();
                daother1s3.Fill(DtSet1s3, "sp_antibioticslistSelectNew");
                CrystalDecisions.CrystalReports.Engine.ReportDocument subRpt1s3 = rpt.Subreports["AntibioticListNew"];
                subRpt1s3.SetDataSource(DtSet1s3.Tables["sp_antibioticslistSelectNew"]);
                SqlCommand cmd1s4 = DatabaseConnection.DataBase.CreateCommand();
                cmd1s4.CommandType = CommandType.StoredProcedure;
                cmd1s4.CommandText = "sp_refrence_range_detailSelect";
                cmd1s4.Parameters.AddWithValue("@INV_NO", INV_NO);
                SqlDataAdapter daother1s4 = new SqlDataAdapter();
                daother1s4.SelectCommand = cmd1s4;
                myDataSet1 DtSet1s4 = new myDataSet1();
                daother1s4.Fill(DtSet1s4, "sp_refrence_range_detailSelect");
                CrystalDecisions.CrystalReports.Engine.ReportDocument subRpt1s4 = rpt.Subreports["refrence_range"];
                // Each subreport is bound right after its own fill, and none of them reads the
                // main table from ds.
                subRpt1s4.SetDataSource(DtSet1s4.Tables["sp_refrence_range_detailSelect"]);
                SqlCommand cmd2s = DatabaseConnection.DataBase.CreateCommand();
                cmd2s.CommandType = CommandType.StoredProcedure;
                cmd2s.CommandText = "sp_LabReportUserListGroup1";
                // The procedure is sp_LabReportUserListGroup1, but the table is filled as
                // sp_LabReportUserListGroup. Only the table name is read back below.
                cmd2s.Parameters.AddWithValue("@INV_NO", INV_NO);
                SqlDataAdapter daother2s = new SqlDataAdapter();
                daother2s.SelectCommand = cmd2s;
                myDataSet1 DtSet2s = new myDataSet1();
                daother2s.Fill(DtSet2s, "sp_LabReportUserListGroup");
                // Only the LABREPORTTEST3 template has a "signature" subreport. The user-list
                // query still runs for every template, but only this one binds it.
                if (ConfigValues.gLabReportCompile == "LABREPORTTEST3")
                {
                    // signature is looked up only inside this test, so the other templates need no
                    // subreport of that name.
                    CrystalDecisions.CrystalReports.Engine.ReportDocument subRpt2s = rpt.Subreports["signature"];
                    subRpt2s.SetDataSource(DtSet2s.Tables["sp_LabReportUserListGroup"]);
                }
                // printdatetime, printdatetime1 and printdatetime2 must all exist as TextObjects
                // in every lab template, because these lookups are not guarded.
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["printdatetime"];

                CrystalDecisions.CrystalReports.Engine.TextObject txtObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["printdatetime1"];
                CrystalDecisions.CrystalReports.Engine.TextObject txtObj2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["printdatetime2"];
                // The three print stamps carry the same text: the user name, the date converted to
                // BS, then the AD date and time. The date goes through ToShortDateString and back
                // so that ad2bs gets a midnight value.
                txtObj.Text = "Printed by: " + DatabaseConnection.gUserName + " Date/Time: " + MyFunction.ad2bs(Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                   + " BS " + DateTime.Now.ToShortDateString() + " AD " + DateTime.Now.ToShortTimeString();
                // Each line reads DateTime.Now again. At 3:05 PM, for example, the text ends with
                // the short date, " AD ", then "3:05 PM", with date and time formats taken from
                // the current culture.
                txtObj1.Text = "Printed by: " + DatabaseConnection.gUserName + " Date/Time: " + MyFunction.ad2bs(Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                  + " BS " + DateTime.Now.ToShortDateString() + " AD " + DateTime.Now.ToShortTimeString();
                txtObj2.Text = "Printed by: " + DatabaseConnection.gUserName + " Date/Time: " + MyFunction.ad2bs(Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                   + " BS " + DateTime.Now.ToShortDateString() + " AD " + DateTime.Now.ToShortTimeString();
                // When hospital id numbering is off, the lab number is shown in place of the
                // hospital id.
                if (ConfigValues.gLABNOHOSPID != "YES")
                {
                    // labno1 is shown and hospid1 hidden only when the setting is not "YES". With
                    // "YES" neither object is touched, and the template's own visibility stays.
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["labno1"];
                    FldObj.ObjectFormat.EnableSuppress = false;
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj1 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["hospid1"];
                    FldObj1.ObjectFormat.EnableSuppress = true;
                }
                // The header and footer pictures are toggled both ways, so the printed letterhead
                // follows the current MyFunction.HeaderFooterPrint setting.
                if (MyFunction.HeaderFooterPrint)
                {
                    // pic_header and pic_footer are PictureObjects, and both are shown when
                    // HeaderFooterPrint is true.
                    CrystalDecisions.CrystalReports.Engine.PictureObject FldObj = (CrystalDecisions.CrystalReports.Engine.PictureObject)rpt.ReportDefinition.Sections[0].ReportObjects["pic_header"];
                    FldObj.ObjectFormat.EnableSuppress = false;
                    CrystalDecisions.CrystalReports.Engine.PictureObject FldObj1 = (CrystalDecisions.CrystalReports.Engine.PictureObject)rpt.ReportDefinition.Sections[0].ReportObjects["pic_footer"];
                    FldObj1.ObjectFormat.EnableSuppress = false;
                }
                else
                {
                    // With the setting false, both pictures are suppressed. Both states are set
                    // explicitly, so the result never depends on the template's default.
                    CrystalDecisions.CrystalReports.Engine.PictureObject FldObj = (CrystalDecisions.CrystalReports.Engine.PictureObject)rpt.ReportDefinition.Sections[0].ReportObjects["pic_header"];
                    FldObj.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.PictureObject FldObj1 = (CrystalDecisions.CrystalReports.Engine.PictureObject)rpt.ReportDefinition.Sections[0].ReportObjects["pic_footer"];
                    FldObj1.ObjectFormat.EnableSuppress = true;
                }


                // The barcode rows are queried with INV_NO, itemid 0 and an empty type, and come
                // back as Models.OPDBarcode objects whose sample_no is read below.
                var sampledt = Helpers.DapperHelper.QueryStoredProcedure<Models.OPDBarcode>("sp_OpdBillBarcodeSelect",
                   new
                   {
                       INV_NO = INV_NO,
                       itemid = 0,
                       type = ""
                   });
                // The sample number comes from the first barcode row for this invoice. With no
                // rows, FirstOrDefault returns null, the property access throws, and the catch
                // turns that into an empty sample number. The barcode then encodes an empty
                // string.
                string sampleno = "";
                try
                {
                    // This try only guards a missing first row; see the note above.
                    sampleno = sampledt.FirstOrDefault().sample_no;
                }
                catch { sampleno = ""; }

                // lbl_barcode and lbl_sampleno carry the same sample number: one encoded for a
                // barcode font, one as readable text.
                CrystalDecisions.CrystalReports.Engine.TextObject BarcodeObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["lbl_barcode"];
                // The barcode text is built with the Code 39 converter. The label only scans if the
                // report font matches this encoding.
                BarcodeObj.Text = BarCode.BarcodeConverter39.StringToBarcode(sampleno);
                CrystalDecisions.CrystalReports.Engine.TextObject textSampleNo = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["lbl_sampleno"];
                try
                {
                    // The first row is read a second time under its own try, so the readable text
                    // shows the same sample number as the barcode, or is empty.
                    textSampleNo.Text = sampledt.FirstOrDefault().sample_no;
                }
                catch
                {
                    textSampleNo.Text = "";
                }
                CrystalDecisions.CrystalReports.Engine.TextObject txttech1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["lbl_tech1"];
                // Assigning a config string cannot throw here, so these catches only matter if
                // reading the ConfigValues member itself fails.
                try
                {
                    // lbl_tech1 to lbl_tech3 each take one caption from ConfigValues, in order,
                    // and fall back to empty text.
                    txttech1.Text = ConfigValues.gLAB_TECH_CAPTION1;
                }
                catch
                {
                    txttech1.Text = "";
                }
                CrystalDecisions.CrystalReports.Engine.TextObject txttech2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["lbl_tech2"];
                try
                {
                    txttech2.Text = ConfigValues.gLAB_TECH_CAPTION2;
                }
                catch
                {
                    txttech2.Text = "";
                }
                CrystalDecisions.CrystalReports.Engine.TextObject txttech3 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["lbl_tech3"];
                try
                {
                    txttech3.Text = ConfigValues.gLAB_TECH_CAPTION3;
                }
                catch
                {
                    txttech3.Text = "";
                }
                // This reads the app.config setting key as it is spelled, "LABCAPITON_HIDE". A key
                // spelled any other way has no effect.
                string labcaptionhide = System.Configuration.ConfigurationManager.AppSettings["LABCAPITON_HIDE"];
                // Only the exact text "YES" blanks lab_caption. A missing key gives null from
                // AppSettings, which does not equal "YES", so the caption keeps its template text.
                if (labcaptionhide == "YES")
                {
                    CrystalDecisions.CrystalReports.Engine.TextObject txtNew = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["lab_caption"];
                    txtNew.Text = "";
                }

                // Header height for the lab report, derived from config item "LABREPOTOP"
                // multiplied by 700 and floored at 1740. For example, a value of 3 gives 2100,
                // while 2 gives 1400, which is raised to 1740. A missing or non-numeric value
                // falls back to 1740 through the catch.
                int sectionlabreportsize = 1740;
                try
                {
                    // MyFunction.configval takes only the item name, unlike configval in this
                    // class. float.Parse uses the current culture, so "2.5" gives 2.5 × 700 =
                    // 1750, which is kept. Convert.ToInt32 rounds any fraction to the nearest
                    // integer.
                    sectionlabreportsize = Convert.ToInt32((float.Parse(MyFunction.configval("LABREPOTOP"))) * 700);
                    if (sectionlabreportsize < 1740)
                    {
                        sectionlabreportsize = 1740;
                    }
                }
                catch
                {
                    // The catch also covers a product too large for Int32, such as a config value
                    // of 1e10. Convert.ToInt32 then throws OverflowException, and the height falls
                    // back to 1740.
                    sectionlabreportsize = 1740;
                }

                // For LABREPORTTEST2 the "Section4" block is hidden. The other templates keep it
                // as designed.
                if (ConfigValues.gLabReportCompile == "LABREPORTTEST2")
                {
                    // Section4 is hidden only for LABREPORTTEST2. This lookup is not guarded, so
                    // that template must contain the section.
                    rpt.ReportDefinition.Sections["Section4"].SectionFormat.EnableSuppress = true;

                }
                // The static flag sign, set elsewhere before this call, decides whether the three
                // signature pictures print. When it is false they are hidden.
                if (sign == false)
                {
                    // Picture14, Picture15 and Picture16 are only ever hidden here. With sign true
                    // nothing is changed, and the template decides whether they show.
                    CrystalDecisions.CrystalReports.Engine.PictureObject pic1j = (CrystalDecisions.CrystalReports.Engine.PictureObject)rpt.ReportDefinition.Sections[0].ReportObjects["Picture14"];
                    pic1j.ObjectFormat.EnableSuppress = true;

                    CrystalDecisions.CrystalReports.Engine.PictureObject pic1j1 = (CrystalDecisions.CrystalReports.Engine.PictureObject)rpt.ReportDefinition.Sections[0].ReportObjects["Picture15"];
                    pic1j1.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.PictureObject pic1j2 = (CrystalDecisions.CrystalReports.Engine.PictureObject)rpt.ReportDefinition.Sections[0].ReportObjects["Picture16"];
                    pic1j2.ObjectFormat.EnableSuppress = true;

                }

                // Any value other than exactly "YES", null included, hides consultant1 and its two
                // captions, Text17 and Text16.
                if (ConfigValues.gConsultantShow != "YES")
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject FldObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["consultant1"];
                    FldObj.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.TextObject FldObjOpdConsultant = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["Text17"];
                    FldObjOpdConsultant.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.TextObject FldObjOpdConsultant1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["Text16"];
                    FldObjOpdConsultant1.ObjectFormat.EnableSuppress = true;


                }
                try
                {
                    // The height is only applied here, after all other formatting. If the template
                    // has no "PageHeaderSection2", the lookup throws and the catch leaves the
                    // section at its designed height.
                    rpt.ReportDefinition.Sections["PageHeaderSection2"].Height = sectionlabreportsize;
                }
                catch
                {
                }
                // This flag is read from DatabaseConnection, not ConfigValues. When it is "YES",
                // the flag field and its caption are hidden.
                if (DatabaseConnection.gLAB_FLAGOFF == "YES")
                {
                    // flag1 is a FieldObject and flag2 a TextObject. Both must exist in each
                    // template, because this lookup is not guarded.
                    CrystalDecisions.CrystalReports.Engine.FieldObject flg1 = (CrystalDecisions.CrystalReports.Engine.FieldObject)rpt.ReportDefinition.Sections[0].ReportObjects["flag1"];
                    flg1.ObjectFormat.EnableSuppress = true;
                    CrystalDecisions.CrystalReports.Engine.TextObject flg2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["flag2"];
                    flg2.ObjectFormat.EnableSuppress = true;
                }
                // The lab document reaches the viewer only after all subreports and formatting are
                // set. An exception anywhere above leaves both the viewer and
                // CrystalRerportDocument as they were.
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;


            }

            if (report == "BARCODE" || report == "BARCODE1")
            {
                // The result of this call is not used. The label data comes from ds, choosing the
                // single-sample table when gBarCodeSampleSingle is "YES".
                LabFunction.sp_OpdBillBarcodeSelect(INV_NO, BDATE, INIT);
                // Both BARCODE keys share one label template, and nothing below differs between
                // them.
                global::Account.LabReport.LabBarcode_rpt rpt = new LabReport.LabBarcode_rpt();
                // Only the table matching gBarCodeSampleSingle is read, so ds needs a table of
                // that name; the other one may be absent.
                if (ConfigValues.gBarCodeSampleSingle == "YES")
                {
                    rpt.SetDataSource(ds.Tables["sp_OpdBillBarcodeSelectSingle"]);
                }
                else
                {
                    rpt.SetDataSource(ds.Tables["sp_OpdBillBarcodeSelect"]);
                }
                // company1 is the only header object filled from the company parameters here.
                // CAPTION feeds the barcode and ADDRESS the page-break switch.
                CrystalDecisions.CrystalReports.Engine.TextObject textObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["company1"]; textObj.Text = COMPANY;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["lbl_barcode"];

                // The barcode-label branch encodes CAPTION with the Code 128 converter. The sample
                // number fetched just above is not used for the label text.
                textObj1.Text = BarCode.BarcodeConverter128.StringToBarcode(CAPTION);
                // ADDRESS carries a flag here rather than an address. The text "True" starts each
                // group on a new page.
                if (ADDRESS == "True")
                {
                    // The literal "True" is what bool.ToString() yields, so a caller passing a
                    // boolean's text matches. "true" or "yes" does not.
                    rpt.ReportDefinition.Sections["GroupHeaderSection1"].SectionFormat.EnableNewPageAfter = true;
                }
                try
                {
                    // The printer is set by the name "ZEBRA". If that printer is missing, the
                    // catch keeps the default printer.
                    rpt.PrintOptions.PrinterName = "ZEBRA";
                }
                catch
                {
                }
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
            if (report == "NURSEDAILYRECORD")
            {
                // Nurse records are not taken from ds; they are queried here by the record id in
                // INV_NO.
                HospitalReport.NurseDeailyRecordReport rpt = new HospitalReport.NurseDeailyRecordReport();
                // INV_NO must parse as an integer here, or int.Parse throws.
                var ds1 = EntityDataProjects.HospitalFunctions.sp_NurseDailyRecordSelect(int.Parse(INV_NO));
                // The rows are bound as a List of objects rather than a DataTable, so the
                // template's fields map to the objects' properties.
                rpt.SetDataSource(ds1.ToList());
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
            if (report == "EYEREPORT")
            {
                // The same fixed date is passed for both date bounds, so the eye reports select by
                // INV_NO. CAPTION "0" to "4" selects the slip. Any other value leaves an empty
                // document.
                System.DateTime dt = Convert.ToDateTime("2000/1/1");
                // rpt is replaced by one of five slip classes. Each block calls its own
                // EyeFunction method with the fixed date twice, an empty third argument and
                // INV_NO.
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                if (CAPTION == "0")
                {
                    rpt = new global::Account.EyeReport.EyeFollowupReport();
                    var ds1 = EntityDataProjects.EyeFunction.Eye_followupReport(dt, dt, "", INV_NO);
                    rpt.SetDataSource(ds1.ToList());
                }
                if (CAPTION == "1")
                {
                    rpt = new global::Account.EyeReport.EyeIOLSurgeryRecordSlip();
                    var ds1 = EntityDataProjects.EyeFunction.EyeIOLSurgeryRecordReport(dt, dt, "", INV_NO);
                    rpt.SetDataSource(ds1.ToList());
                }
                if (CAPTION == "2")
                {
                    rpt = new global::Account.EyeReport.EyeMedicalRecordSlip();
                    var ds1 = EntityDataProjects.EyeFunction.Eye_Medical_RecordReport(dt, dt, "", INV_NO);
                    rpt.SetDataSource(ds1.ToList());
                }
                if (CAPTION == "3")
                {
                    rpt = new global::Account.EyeReport.EyePostOperativeRecordSlip();
                    var ds1 = EntityDataProjects.EyeFunction.eye_postoperativerecordReport(dt, dt, "", INV_NO);
                    rpt.SetDataSource(ds1.ToList());
                }
                if (CAPTION == "4")
                {
                    rpt = new global::Account.EyeReport.PreOperativeRecordSlip();
                    var ds1 = EntityDataProjects.EyeFunction.PreOperativeRecordReport(dt, dt, "", INV_NO);
                    rpt.SetDataSource(ds1.ToList());
                }



                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
            if (report == "EYEDISCHARGESUMMARY")
            {
                // Declared as the base ReportDocument, so only base members such as Subreports and
                // ReportDefinition are used on it.
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new global::Account.EyeReport.EyeDischargeSummary();
                // INIT and FINAL must be parseable dates here, or Convert throws.
                var ds1 = EntityDataProjects.EyeFunction.EyeDischargesummarySelect(INV_NO, Convert.ToDateTime(INIT), Convert.ToDateTime(FINAL));
                rpt.SetDataSource(ds1.ToList());
                // The subreport's detail rows come from a second query keyed on INV_NO alone,
                // without the INIT to FINAL range used for the main rows.
                var dsdtl = EntityDataProjects.EyeFunction.EyeDischargeSummaryDetail(INV_NO);
                CrystalDecisions.CrystalReports.Engine.ReportDocument subrpt1 = rpt.Subreports["EyeDischargeSummaryDetail"];
                subrpt1.SetDataSource(dsdtl.ToList());

                // This branch ignores COMPANY and ADDRESS and fills the header from
                // DatabaseConnection.gFirmName and gAddress instead.
                CrystalDecisions.CrystalReports.Engine.TextObject textObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["company1"];
                textObj.Text = DatabaseConnection.gFirmName;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["address"];
                textObj1.Text = DatabaseConnection.gAddress;

                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
            if (report == "TESTREQGRAPH")
            {
                global::ReportTools.Lab.LabGraphReport rpt = new global::ReportTools.Lab.LabGraphReport();
                // Only the result table is bound and no header text is set, so the graph template
                // shows its designed texts.
                rpt.SetDataSource(ds.Tables["sp_testreqforResult"]);
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
            if (report == "SERVICEWISEPATHOCOUNT")
            {
                // With no row returned, FirstOrDefault gives null and reading cnt throws. The
                // count covers the global date range, not ds.
                int cnt = Helpers.DapperHelper.QueryStoredProcedure<cnt_dt>("sp_ServicewisePathoPatientCount", new
                {
                    dt1 = DatabaseConnection.gInitDt,
                    dt2 = DatabaseConnection.gFinalDt
                }).FirstOrDefault().cnt;
                // The count is taken before the template is built, so a failing count query stops
                // the branch before anything is bound or shown.
                global::Account.LabReport.ServicewisePathoCount_rpt rpt = new LabReport.ServicewisePathoCount_rpt();
                rpt.SetDataSource(ds.Tables["sp_ServicewisePathoCount"]);
                CrystalDecisions.CrystalReports.Engine.TextObject textObj = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["company1"];
                textObj.Text = DatabaseConnection.gFirmName;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj1 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["address"];
                textObj1.Text = DatabaseConnection.gAddress;
                CrystalDecisions.CrystalReports.Engine.TextObject textObj2 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["init"];
                // Both ends of the range are converted with MyFunction.ad2bs. The same two globals
                // feed the count query, so the printed range and the count cover the same period.
                textObj2.Text = "From: "+MyFunction.ad2bs(DatabaseConnection.gInitDt) + " To " + MyFunction.ad2bs(DatabaseConnection.gFinalDt);
                CrystalDecisions.CrystalReports.Engine.TextObject textObj3 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["adate"];
                // adate shows gDate in the current culture's short date format with a "Date: "
                // prefix, while bdate shows ad2bs of the same date with no prefix.
                textObj3.Text = "Date: "+DatabaseConnection.gDate.ToShortDateString();
                CrystalDecisions.CrystalReports.Engine.TextObject textObj4 = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["bdate"];
                textObj4.Text = MyFunction.ad2bs(DatabaseConnection.gDate);
                CrystalDecisions.CrystalReports.Engine.TextObject textObjpatcount = (CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.Sections[0].ReportObjects["patient_count"];
                textObjpatcount.Text = cnt.ToString();
                crystalReportViewer1.ReportSource = rpt; ReportObjectLink.CrystalRerportDocument = rpt;
            }
        }

        /// <summary>
        /// Row shape for the patient-count query. Only its cnt property is read, from the first row
        /// returned.
        /// </summary>
        public class cnt_dt
        {
            public int cnt { get; set; }
        }

        /// <summary>
        /// Not used in this method.
        /// </summary>
        public class Student
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string Address { get; set; }

            public override string ToString()
            {
                // Each value goes on its own line. Id 7, Name "A" and Address "B" give "ID - 7",
                // "Name - A" and "Address - B", joined by \n. A null Name or Address prints as
                // empty text.
                return string.Format("ID - {0}\nName - {1}\nAddress - {2}", Id, Name, Address);
            }
        }

    }
}
