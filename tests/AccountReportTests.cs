/*
 * Checks the account reports against a small set of books built freshly for each test. Setup makes
 * a firm with four accounts, gives them opening balances and posts three vouchers: one before the
 * report period and two inside it. Each report screen is then driven through its period dialog and
 * buttons. The report document it builds is taken from ReportObjectLink, and the document's data
 * table and text objects are checked against hand-worked totals. Other tests call the typed
 * EntityDataProjects functions directly, or export and print through ReportTools.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Account;
using Account.Account;
using CrystalDecisions.CrystalReports.Engine;
using Dapper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test keeps its books in a firm of its own: groups, accounts, an opening balance and vouchers posted as
    /// VoucherEntrySetup posts them (temporary lines, then sp_JbookJmasterLedgerPosting in a transaction).
    /// </summary>
    public class AccountReportTests
    {
        /// <summary>
        /// Starts from the current time in whole seconds, taken modulo 10,000,000 and multiplied by
        /// 10, so separate runs use different numbers. Each Setup takes the next value, which keeps
        /// every test's account codes, firm and voucher numbers apart.
        /// </summary>
        static int next = (int)(DateTime.Now.Ticks / 10000000 % 10000000) * 10;
        /// <summary>
        /// Init and Final bound the period every report is asked for; the Old voucher falls before
        /// Init, while V1 and V2 fall inside the period.
        /// </summary>
        static readonly DateTime Init = new DateTime(2025, 1, 1), Final = new DateTime(2025, 1, 31);

        /// <summary>
        /// Codes and names of one test's books. Each group, sub-group and account shares the same
        /// code, so GrAsset equals Cash and GrIncome equals Sales.
        /// </summary>
        class Books
        {
            public int Firm, Cash, Capital, Sales, Rent, GrAsset, GrIncome;
            public string V1, V2, Old;
            public string CashName;
        }

        /// <summary>
        /// lines is a flat list of triples: account code, debit, credit. For example, (Cash, 50, 0,
        /// Sales, 0, 50) debits cash 50 and credits sales 50.
        /// </summary>
        static void Post(Books b, string vr_no, DateTime date, params object[] lines)
        {
            // The temporary voucher lines are cleared first, so posting picks up only this
            // voucher's lines.
            AccountFunction.sp_temp_voucherEntryDeleteAll();
            for (int i = 0; i < lines.Length; i += 3)
                AccountFunction.tempVoucherSetup("Insert", "0", lines[i].ToString(), "line " + vr_no, "1", lines[i + 1].ToString(), lines[i + 2].ToString(), "0", "0", DatabaseConnection.gUserid.ToString(), "0");
            DatabaseConnection.DataBase.Open();
            SqlTransaction trans = DatabaseConnection.DataBase.BeginTransaction();
            // Moves the temporary lines into the journal and ledger under this firm, date and
            // voucher number, inside the transaction committed next.
            AccountFunction.sp_JbookJmasterLedgerPosting("JV", b.Firm.ToString(), date.ToString("yyyy/MM/dd"), "", "", DatabaseConnection.gUserid.ToString(), "1", vr_no, "", "81", "10:00", "NPR", trans);
            trans.Commit();
            DatabaseConnection.DataBase.Close();
        }

        /// <summary>
        /// Cash opens at 1000 against capital; before the period a sale of 50; in the period a sale of 500 and rent of 200.
        /// </summary>
        static Books Setup()
        {
            // Uses the same fiscal prefix that Number puts at the front of the voucher numbers.
            Session.Login();
            DatabaseConnection.gFyPref = "81";
            DatabaseConnection.AccountFiscalDate("81");
            int n = ++next;
            // Example: n = 12 gives firm 100012 and account codes 121 to 124.
            var b = new Books { Firm = 100000 + n % 1000000, GrAsset = n * 10 + 1, GrIncome = n * 10 + 3 };
            b.Cash = n * 10 + 1; b.Capital = n * 10 + 2; b.Sales = n * 10 + 3; b.Rent = n * 10 + 4;
            b.CashName = "Cash " + n;
            // Set to the new firm before anything is written for it.
            DatabaseConnection.gfirmCode = b.Firm;
            using (var con = new SqlConnection(DatabaseConnection.DataBase.ConnectionString))
            {
                string[] types = { "A", "L", "I", "E" };
                string[] names = { b.CashName, "Capital " + n, "Sales " + n, "Rent " + n };
                for (int i = 0; i < 4; i++)
                {
                    int code = n * 10 + i + 1;
                    // The loop index doubles as the group serial, which keeps the four groups in a
                    // fixed order.
                    con.Execute("insert into gr_code (gr_code, particular, ac_type, serial) values (@code, @name, @type, @i)", new { code, name = "Group " + names[i], type = types[i], i });
                    con.Execute("insert into sb_code (sb_code, gr_code, particular, serial) values (@code, @code, @name, 1)", new { code, name = "Sub " + names[i] });
                    con.Execute("insert into ac_code (ac_code, sb_code, particular, serial) values (@code, @code, @name, 1)", new { code, name = names[i] });
                }
            }
            DatabaseConnection.DataBase.Open();
            SqlTransaction trans = DatabaseConnection.DataBase.BeginTransaction();
            // Cash opens at a debit of 1000 and capital at a credit of 1000, given as −1000, so
            // the opening balances net to zero.
            AccountFunction.sp_opbalInsertUpdate("Insert", "0", b.Cash.ToString(), b.Firm.ToString(), "1000", "0", "1", trans);
            AccountFunction.sp_opbalInsertUpdate("Insert", "0", b.Capital.ToString(), b.Firm.ToString(), "-1000", "0", "1", trans);
            trans.Commit();
            DatabaseConnection.DataBase.Close();
            b.Old = Number(n, 0); b.V1 = Number(n, 1); b.V2 = Number(n, 2);
            // Before the period, so the reports count it only through the opening: cash enters the
            // period at 1000 + 50 = 1050.
            Post(b, b.Old, new DateTime(2024, 12, 15), b.Cash, 50, 0, b.Sales, 0, 50);
            Post(b, b.V1, new DateTime(2025, 1, 10), b.Cash, 500, 0, b.Sales, 0, 500);
            Post(b, b.V2, new DateTime(2025, 1, 20), b.Rent, 200, 0, b.Cash, 0, 200);
            return b;
        }

        /// <summary>A voucher number in the form the voucher screen numbers in (fiscal year, series, seven digits).</summary>
        static string Number(int n, int k)
        {
            // k is 0, 1 or 2, so one n gives three consecutive numbers; for example n = 12 gives
            // 36, 37 and 38, written as seven digits such as 0000036.
            return "81JV" + ((n * 3 + k) % 10000000).ToString("D7");
        }

        static void Period(Form f, DateTime init, DateTime final)
        {
            // The answer is queued before btnperiod is clicked, because the date-range dialog is
            // modal and would block the click.
            Session.Answer<DateRangefrm>(d =>
            {
                Session.Find<ComboBox>(d, "cbotype").SelectedIndex = 1;
                Session.Find<DateTimePicker>(d, "dt_init").Value = init;
                Session.Find<DateTimePicker>(d, "dt_final").Value = final;
                Session.Find<Button>(d, "button1").PerformClick();
            });
            Session.Find<Button>(f, "btnperiod").PerformClick();
        }

        static void PickAccount(int code)
        {
            Session.Answer<AcCodeSeekfrm>(f =>
            {
                var g = Session.Find<DataGridView>(f, "dataGridView1");
                // The cast to int assumes the grid's code cells hold ints. First throws if the
                // account is not listed.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ac_code"].Value == code).Cells["Particular"];
                // Closing the dialog without Enter leaves the chosen row current for the screen to
                // read.
                f.Close();
            });
        }

        /// <summary>Clicks the button and hands back the report document it built; the preview is closed.</summary>
        static ReportDocument Report(Form f, string button)
        {
            // Cleared first, so a document left by an earlier click cannot pass the NotNull check
            // below.
            ReportObjectLink.CrystalRerportDocument = null;
            Session.Find<Button>(f, button).PerformClick();
            // The preview windows are closed so they do not pile up, while the document stays
            // available through ReportObjectLink.
            foreach (var r in Application.OpenForms.OfType<global::Account.ReportTools>().ToList()) r.Close();
            Assert.NotNull(ReportObjectLink.CrystalRerportDocument);
            return ReportObjectLink.CrystalRerportDocument;
        }

        static List<DataRow> Rows(ReportDocument doc)
        {
            // The reports in these tests are bound to a DataTable, so its rows are the figures the
            // report prints.
            return ((DataTable)doc.DataSource).Rows.Cast<DataRow>().ToList();
        }

        static string Text(ReportDocument doc, string name)
        {
            return ((TextObject)doc.ReportDefinition.Sections[0].ReportObjects[name]).Text;
        }

        static decimal Sum(IEnumerable<DataRow> rows, string col)
        {
            // Empty cells count as zero, so a line with only a credit adds nothing to the debit
            // total.
            return rows.Sum(r => r[col] is DBNull ? 0 : Convert.ToDecimal(r[col]));
        }

        static DataRow Row(IEnumerable<DataRow> rows, string col, object value)
        {
            // Single throws on no match or several matches. The comparison is made on text, so an
            // int code matches a cell of any numeric type.
            return rows.Single(r => r[col].ToString() == value.ToString());
        }

        [Fact]
        public void JournalBookListsAndReportsTheVouchersOfThePeriod()
        {
            var b = Setup();
            using (var f = new Jbookfrm())
            {
                f.Show();
                Period(f, Init, Final);
                Session.Find<ComboBox>(f, "cbovr_type").SelectedValue = "JV";
                Session.Find<Button>(f, "btnlist").PerformClick();
                var grid = Session.Find<DataGridView>(f, "dataGridView1");
                var listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["vr_no"].Value.ToString()).ToList();
                // Each voucher in the period has two lines, and the Old voucher is left out
                // because it falls before the period.
                Assert.Equal(new[] { b.V1, b.V1, b.V2, b.V2 }, listed);

                var doc = Report(f, "btnshow");
                Assert.IsType<global::Account.AccountReports.jbook_rpt>(doc);
                var rows = Rows(doc);
                Assert.Equal(new[] { b.V1, b.V2 }, rows.Select(r => r["vr_no"].ToString()).Distinct());
                // 500 + 200 on each side, so the period's vouchers balance.
                Assert.Equal(700m, Sum(rows, "debit"));
                Assert.Equal(700m, Sum(rows, "credit"));
                Assert.Equal(500m, Convert.ToDecimal(rows.Single(r => (int)r["ac_code"] == b.Cash && r["vr_no"].ToString() == b.V1)["debit"]));
                Assert.Equal(MyFunction.ad2bs(Init), Text(doc, "adate"));

                Session.Find<CheckBox>(f, "chkall").Checked = true;
                // Ticking chkall must still give a report with four lines.
                Assert.Equal(4, Rows(Report(f, "btnshow")).Count);
            }
        }

        /// <summary>
        /// Lists the vouchers of the period and makes the row for vr_no current; the caller
        /// disposes the form it gets back.
        /// </summary>
        static Jbookfrm ListAndChoose(Books b, string vr_no)
        {
            var f = new Jbookfrm();
            f.Show();
            Period(f, Init, Final);
            Session.Find<Button>(f, "btnlist").PerformClick();
            var grid = Session.Find<DataGridView>(f, "dataGridView1");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["vr_no"].Value.ToString() == vr_no).Cells["vr_no"];
            return f;
        }

        [Fact]
        public void JournalBookReprintsTheChosenVoucher()
        {
            var b = Setup();
            using (var f = ListAndChoose(b, b.V2))
            {
                var doc = Report(f, "btnreprint");
                Assert.IsType<global::Account.AccountReports.voucher_rpt>(doc);
                Assert.Equal(2, Rows(doc).Count);
                Assert.All(Rows(doc), r => Assert.Equal(b.V2, r["vr_no"].ToString()));
            }
        }

        [Fact]
        public void JournalBookOpensTheChosenVoucherForEditing()
        {
            var b = Setup();
            using (var f = ListAndChoose(b, b.V2))
            {
                string shown = null;
                // The editor is captured and closed from inside its modal loop, after its voucher
                // number has been read.
                Session.Answer<VoucherEntrySetup>(v => { shown = Session.Find<TextBox>(v, "txtvr_no").Text; v.Close(); });
                Session.Find<Button>(f, "btnedit").PerformClick();
                Assert.Equal("Edit", VoucherEntrySetup.mode);
                Assert.Equal(b.V2, shown);
            }
        }

        [Fact]
        public void StatementRunsTheBalanceFromTheOpening()
        {
            var b = Setup();
            using (var f = new Statementfrm())
            {
                f.Show();
                Period(f, Init, Final);
                PickAccount(b.Cash);
                Session.Find<Button>(f, "btnaccount").PerformClick();
                Assert.Equal(b.Cash.ToString(), Statementfrm.ac_code1);
                var doc = Report(f, "btnshow");
                Assert.IsType<global::Account.AccountReports.statement_rpt>(doc);
                var rows = Rows(doc);
                // Running balance: 1050 opening, + 500 = 1550, − 200 = 1350. The opening already
                // includes the sale made before the period.
                Assert.Equal(new[] { 1050m, 1550m, 1350m }, rows.Select(r => Convert.ToDecimal(r["balance"])));
                Assert.DoesNotContain(rows, r => r["vr_no"].ToString() == b.Old);
                Assert.Equal("Account Statement", Text(doc, "caption"));
                Assert.Equal(b.CashName, Text(doc, "particular"));
                // The screen's own labels must agree with the report: 1050 at the start and 1350
                // at the end.
                Assert.Equal("Opening: 1050", Session.Find<Label>(f, "lblopening").Text);
                Assert.Equal("Balance: 1350", Session.Find<Label>(f, "lblbalance").Text);
                // the books carry no foreign currency
                var sum = AccountFunction.sp_SubLedgerReportTempSum();
                Assert.Equal(0m, Convert.ToDecimal(sum.fc_opening));
                Assert.Equal(0m, Convert.ToDecimal(sum.fc_balance));

                Session.Find<RadioButton>(f, "rbgroup").Checked = true;
                Session.Find<ComboBox>(f, "cbogr_code").SelectedValue = b.GrIncome;
                rows = Rows(Report(f, "btnshow"));
                // The income group's running balance ends at −(50 + 500) = −550, since credits
                // count as negative.
                Assert.Equal(-550m, Convert.ToDecimal(rows.Last()["balance"]));
            }
        }

        [Fact]
        public void GeneralLedgerShowsTheAccountsLinesAfterItsOpening()
        {
            var b = Setup();
            using (var f = new GeneralLedgerfrm())
            {
                f.Show();
                Period(f, Init, Final);
                PickAccount(b.Cash);
                Session.Find<Button>(f, "btnaccount").PerformClick();
                var doc = Report(f, "btnshow");
                Assert.IsType<global::Account.AccountReports.GeneralLedgerReport_rpt>(doc);
                var rows = Rows(doc);
                // The first line has no voucher number and carries the 1050 opening; the two
                // period vouchers follow.
                Assert.Equal(new[] { "", b.V1, b.V2 }, rows.Select(r => r["vr_no"].ToString()));
                Assert.Equal(new[] { 1050m, 1550m, 1350m }, rows.Select(r => Convert.ToDecimal(r["balance"])));
                Assert.Equal(b.CashName, Text(doc, "caption"));
            }
        }

        [Fact]
        public void TrialBalanceSidesAgreeWithAndWithoutOpening()
        {
            var b = Setup();
            using (var f = new TrialBalanceReportfrm())
            {
                f.Show();
                Period(f, Init, Final);
                var doc = Report(f, "btnshow");
                Assert.IsType<global::Account.AccountReports.TrialBalanceReport_rpt>(doc);
                var rows = Rows(doc);
                // With openings: cash 1350 and rent 200 on the debit side, capital 1000 and sales
                // 550 on the credit side, so both sides total 1550.
                Assert.Equal(1350m, Convert.ToDecimal(Row(rows, "ac_code", b.Cash)["Debit"]));
                Assert.Equal(550m, Convert.ToDecimal(Row(rows, "ac_code", b.Sales)["credit"]));
                Assert.Equal(1550m, Sum(rows, "Debit"));
                Assert.Equal(1550m, Sum(rows, "credit"));

                Session.Find<CheckBox>(f, "chkopening").Checked = false;
                Session.Find<RadioButton>(f, "rbgroup").Checked = true;
                rows = Rows(Report(f, "btnshow"));
                // Without openings only period movements count: the asset group is 500 − 200 =
                // 300.
                Assert.Equal(300m, Convert.ToDecimal(Row(rows, "GR_CODE", b.GrAsset)["Debit"]));
                // At group level no row carries an account code.
                Assert.All(rows, r => Assert.True(r["ac_code"] is DBNull));
                Assert.Equal(Sum(rows, "Debit"), Sum(rows, "credit"));
            }
        }

        [Fact]
        public void TrialBalanceDrCrGivesOpeningMovementAndBalanceAtTheChosenLevel()
        {
            var b = Setup();
            using (var f = new TrialBalanceDrCrReportfrm())
            {
                f.Show();
                Period(f, Init, Final);
                var doc = Report(f, "btnshow");
                Assert.IsType<global::Account.AccountReports.TrialBalanceDrCrReport_rpt>(doc);
                var cash = Row(Rows(doc), "ac_code", b.Cash);
                // Cash row: opening 1050, debit 500, credit 200, balance 1050 + 500 − 200 = 1350.
                Assert.Equal(new[] { 1050m, 500m, 200m, 1350m }, new[] { "Opening", "debit", "credit", "Balance" }.Select(c => Convert.ToDecimal(cash[c])));
                // Balances sum to zero: 1350 − 1000 − 550 + 200.
                Assert.Equal(0m, Sum(Rows(doc), "Balance"));

                Session.Find<RadioButton>(f, "rbgroup").Checked = true;
                doc = Report(f, "btnshow");
                // At group level the section is suppressed; the rows carry no sub-group code, as
                // checked below.
                Assert.True(doc.ReportDefinition.Sections["GroupHeaderSection2"].SectionFormat.EnableSuppress);
                var group = Row(Rows(doc), "gr_code", b.GrIncome);
                Assert.Equal(-550m, Convert.ToDecimal(group["Balance"]));
                Assert.True(group["sb_code"] is DBNull);
            }
        }

        [Fact]
        public void FinalAccountShowsTheProfitAndABalancedBalanceSheet()
        {
            var b = Setup();
            using (var f = new PLBSReport())
            {
                f.Show();
                Period(f, Init, Final);
                Session.Find<CheckBox>(f, "chkopening").Checked = false;
                var doc = Report(f, "btnshow");
                var rows = Rows(doc);
                Assert.Equal("Profit & Loss Account", Text(doc, "caption"));
                // Without openings, profit is the period's 500 sales minus 200 rent, which is 300,
                // shown on the debit side.
                Assert.Equal(300m, Convert.ToDecimal(Row(rows, "PARTICULAR", "Net Profit")["Debit"]));
                Assert.Equal(Sum(rows, "Debit"), Sum(rows, "credit"));

                Session.Find<RadioButton>(f, "rbbs").Checked = true;
                Session.Find<CheckBox>(f, "chkopening").Checked = true;
                Session.Find<TextBox>(f, "txtstock").Text = "100";
                // The balance sheet asks for a single end date, so the up-to-date dialog is
                // answered instead of the date range.
                Session.Answer<UptoDatefrm>(d =>
                {
                    Session.Find<ComboBox>(d, "cbotype").SelectedIndex = 1;
                    Session.Find<DateTimePicker>(d, "dt_final").Value = Final;
                    Session.Find<Button>(d, "button1").PerformClick();
                });
                Session.Find<Button>(f, "btnperiod").PerformClick();
                rows = Rows(Report(f, "btnshow"));
                // With openings and closing stock: 550 sales − 200 rent + 100 stock = 450 profit.
                Assert.Equal(450m, Convert.ToDecimal(Row(rows, "PARTICULAR", "Net Profit")["credit"]));
                Assert.Equal(100m, Convert.ToDecimal(Row(rows, "PARTICULAR", "Closing Stock")["Debit"]));
                // Debit side: 1350 cash + 100 stock = 1450. Credit side: 1000 capital + 450 profit
                // = 1450.
                Assert.Equal(1450m, Sum(rows, "Debit"));
                Assert.Equal(1450m, Sum(rows, "credit"));
            }
        }

        [Fact]
        public void APeriodWithoutVouchersGivesEmptyReports()
        {
            var b = Setup();
            // A period after every posted voucher, so both reports must come back with no rows.
            var empty = new DateTime(2025, 3, 1);
            using (var f = new Jbookfrm())
            {
                f.Show();
                Period(f, empty, empty.AddDays(10));
                Assert.Empty(Rows(Report(f, "btnshow")));
            }
            using (var f = new TrialBalanceReportfrm())
            {
                f.Show();
                Period(f, empty, empty.AddDays(10));
                // Openings are turned off because they would otherwise still give rows in a period
                // with no vouchers.
                Session.Find<CheckBox>(f, "chkopening").Checked = false;
                Assert.Empty(Rows(Report(f, "btnshow")));
            }
        }

        [Fact]
        public void TheEntityFunctionsReadTheSameReports()
        {
            var b = Setup();
            int user = DatabaseConnection.gUserid;
            // Each procedure fills rows for this user, and the matching select reads them back as
            // typed rows.
            EntityDataProjects.AccountFunction.sp_TrialBalanceReport(true, true, b.Firm, Init, Final, user, 0);
            var tb = EntityDataProjects.AccountFunction.sp_TrialBalanceReportSelect(user);
            Assert.Equal(1350m, tb.Single(r => r.ac_code == b.Cash).Debit);
            Assert.Equal(tb.Sum(r => r.Debit), tb.Sum(r => r.credit));

            EntityDataProjects.AccountFunction.sp_GeneralLedgerRerpot(b.Cash, Init, Final, user, b.Firm);
            var gl = EntityDataProjects.AccountFunction.sp_GeneralLedgerReportSelect(user);
            // The same running balance as the screens show: 1050, 1550, 1350.
            Assert.Equal(new decimal?[] { 1050m, 1550m, 1350m }, gl.Select(r => r.balance));

            EntityDataProjects.AccountFunction.sp_TrialBalanceDrCrReport(user, Init, Final, b.Firm, 1);
            var dc = EntityDataProjects.AccountFunction.sp_TrialBalanceDrCrSelect(user);
            Assert.Equal(1350m, dc.Single(r => r.ac_code == b.Cash).Balance);
        }

        [Fact]
        public void ReportsCanBeExportedAndPrinted()
        {
            var b = Setup();
            // Fills the trial balance for this user first; the generator then reads those rows.
            AccountFunction.sp_TrialBalanceReport("1", "1", b.Firm.ToString(), "2025/01/01", "2025/01/31", DatabaseConnection.gUserid.ToString(), "0");
            string inv = "TB" + b.Firm;
            string file = "c:\\minenia\\" + inv + ".pdf";
            // The export target's folder is created up front so writing the file cannot fail for
            // lack of a directory.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            global::Account.ReportTools.CrystalReportGenerate("Clinic", "Main Road", "TRIALBALANCE", "", "", "", "", "", b.Firm.ToString(), inv, "CRYSTAL", "", "EXPORT");
            // The check expects the cash account's name and its 1350 debit, separated by a tab, in
            // the file's text.
            Assert.Contains(b.CashName + "\t1350", File.ReadAllText(file));

            string folder = System.Configuration.ConfigurationManager.AppSettings["CrystalPrintFolder"];
            Directory.CreateDirectory(folder);
            // Files are counted before printing, so a new file proves that this print call wrote
            // one.
            int before = Directory.GetFiles(folder).Length;
            global::Account.ReportTools.CrystalReportGenerate("Clinic", "Main Road", "TRIALBALANCE", "", "", "", "", "", b.Firm.ToString(), inv, "CRYSTAL", "", "PRINT");
            foreach (var r in Application.OpenForms.OfType<global::Account.ReportTools>().ToList()) r.Close();
            // The newest file by write time is taken to be the one just printed.
            var printed = Directory.GetFiles(folder).OrderBy(File.GetLastWriteTime).Last();
            Assert.True(Directory.GetFiles(folder).Length > before);
            Assert.Contains(b.CashName, File.ReadAllText(printed));
        }
    }
}
