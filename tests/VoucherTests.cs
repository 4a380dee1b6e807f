/*
 * Exercises the journal voucher screen through its controls and then checks the journal tables,
 * the voucher report and the data library calls directly. The constructor logs in, resets queued
 * dialog answers, and creates a debit account with a sub-ledger, a credit account and a sub-ledger
 * party, all under one unique name. Tests open the form with Open, enter lines with Line or Typed,
 * and post with the post button after queuing the Yes/OK answers. VoucherEntrySetup.mode and vr_no
 * are static and shared by every form, so Open sets them first and Dispose puts mode back to
 * Insert. Query reads jmaster and jbook back by voucher number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Account;
using Account.Account;
using Xunit;

namespace Tests
{
    public class VoucherTests : IDisposable
    {
        readonly string name;
        readonly int debitAc, creditAc, party;
        /// <summary>
        /// Holds the form most recently opened by Open so that the helpers act on it and Dispose
        /// can dispose it; a later Open replaces it.
        /// </summary>
        VoucherEntrySetup f;

        public VoucherTests()
        {
            Session.Login();
            AccountUi.Reset();
            name = AccountUi.Unique("Vch");
            debitAc = AccountCatalogueTests.NewAccount(name + " Dr", subledger: true);
            creditAc = AccountCatalogueTests.NewAccount(name + " Cr");
            // The party code is the next free sub-ledger code from sp_MaxNum, and it is then
            // inserted under that code so the sub-ledger search can find it by name.
            party = Convert.ToInt32(AccountFunction.sp_MaxNum("subledger_accode", "sbled_code").newcode);
            EntityDataProjects.AccountFunction.subledgerAcCodeInsertUpdate(party, name + " Party", true);
        }

        public void Dispose()
        {
            // Posting opens report windows; they are closed here so none outlives its test. ToList
            // copies the list first because closing a form changes OpenForms.
            foreach (var r in Application.OpenForms.OfType<global::Account.ReportTools>().ToList())
                r.Close();
            if (f != null) f.Dispose();
            // mode is static, so an Edit left by one test would make the next test's form start in
            // Edit mode.
            VoucherEntrySetup.mode = "Insert";
            AccountUi.Stop();
        }

        VoucherEntrySetup Open(string mode = "Insert", string vr_no = null)
        {
            // The statics are set before the form is created; Edit mode depends on vr_no naming
            // the voucher the new form loads.
            VoucherEntrySetup.mode = mode;
            VoucherEntrySetup.vr_no = vr_no;
            f = new VoucherEntrySetup();
            f.Show();
            return f;
        }

        /// <summary>Enters a line as the user does: the account box opens the account search (and, for a
        /// sub-ledger account, the sub-ledger search), then the amounts, and Return in the credit box posts it.</summary>
        void Line(int ac, string debit, string credit, bool sub = false)
        {
            // Answers for the account search and, for a sub-ledger line, the sub-ledger search are
            // queued before the account box gets focus, which is what opens them.
            AccountUi.Then<AcCodeSeekfrm>(d => AccountUi.Search(d, name, "ac_code", ac));
            if (sub)
                AccountUi.Then<SubLedgeAccountCodeSearch>(d => AccountUi.Search(d, name, "sbled_code", party));
            AccountUi.Raise(Session.Find<TextBox>(f, "txtac_code"), "OnEnter", EventArgs.Empty);
            // If entering the account did not also open the sub-ledger search, its answer is still
            // queued, so focusing the sub-ledger box opens it. Pending must then be zero, meaning
            // every queued dialog was shown.
            if (sub && AccountUi.Pending > 0)
                AccountUi.Raise(Session.Find<TextBox>(f, "txtsbparticular"), "OnEnter", EventArgs.Empty);
            Assert.Equal(0, AccountUi.Pending);
            Typed(debit, credit);
        }

        void Typed(string debit, string credit)
        {
            // Every line gets the same narration, which the journal check compares against.
            AccountUi.Set(f, "txtnaration", "line of " + name);
            AccountUi.Set(f, "txtdebit", debit);
            AccountUi.Set(f, "txtcredit", credit);
            // Return in the credit box adds the typed line to the grid and updates the totals.
            AccountUi.Raise(Session.Find<TextBox>(f, "txtcredit"), "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        static DataTable Query(string sql, string vr_no)
        {
            // Reads straight from the database named by the ACCOUNT app setting, apart from the
            // form, so the asserts see what was really stored.
            using (var cn = new SqlConnection(System.Configuration.ConfigurationManager.AppSettings["ACCOUNT"]))
            using (var da = new SqlDataAdapter(sql, cn))
            {
                da.SelectCommand.Parameters.AddWithValue("@vr_no", vr_no);
                var dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        static DataTable Journal(string vr_no)
        {
            // Ordered by sn, so row 0 is the line entered first.
            return Query("select ac_code, sbled_code, naration, debit, credit from jbook where vr_no = @vr_no order by sn", vr_no);
        }

        /// <summary>
        /// Counts header rows for the voucher; 0 means the posting stored nothing.
        /// </summary>
        static int Masters(string vr_no)
        {
            return Query("select vr_no from jmaster where vr_no = @vr_no", vr_no).Rows.Count;
        }

        string PostBalanced()
        {
            Line(debitAc, "250.00", "0.00", sub: true);
            Line(creditAc, "0.00", "250.00");
            // The number is read before posting because a successful post clears the screen and
            // shows the next number.
            var number = Session.Find<TextBox>(f, "txtvr_no").Text;
            AccountUi.Reply(DialogResult.Yes, DialogResult.OK);
            AccountUi.Click(f, "btnpost");
            return number;
        }

        [Fact]
        public void ABalancedVoucherIsPostedToTheJournalAndPreviewed()
        {
            Open();
            Line(debitAc, "250.00", "0.00", sub: true);
            Line(creditAc, "0.00", "250.00");
            // The sub-ledger party shows on the first row; totals are 250 each side, so the
            // difference is 0.
            Assert.Equal(2, Session.Find<DataGridView>(f, "dataGridView1").Rows.Count);
            Assert.Equal(name + " Party", Session.Find<DataGridView>(f, "dataGridView1").Rows[0].Cells["subledgerac"].Value);
            Assert.Equal(250m, Convert.ToDecimal(Session.Find<TextBox>(f, "txtdebit_total").Text));
            Assert.Equal(0m, Convert.ToDecimal(Session.Find<TextBox>(f, "txtdifference").Text));
            var number = Session.Find<TextBox>(f, "txtvr_no").Text;
            // The first four characters must equal the fiscal prefix, firm type and "JV" joined;
            // this holds only if the prefix and firm type together are two characters.
            Assert.Equal(DatabaseConnection.gFyPref + DatabaseConnection.gfirmType + "JV", number.Substring(0, 4));

            AccountUi.Reply(DialogResult.Yes, DialogResult.OK);
            AccountUi.Click(f, "btnpost");

            Assert.Equal(0, AccountUi.Pending);
            Assert.Equal(number, VoucherEntrySetup.vr_no);
            var lines = Journal(number);
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(debitAc, lines.Rows[0]["ac_code"]);
            Assert.Equal(party, lines.Rows[0]["sbled_code"]);
            Assert.Equal("line of " + name, lines.Rows[0]["naration"]);
            Assert.Equal(250m, lines.Rows[0]["debit"]);
            Assert.Equal(creditAc, lines.Rows[1]["ac_code"]);
            Assert.Equal(250m, lines.Rows[1]["credit"]);

            // Posting also builds the voucher report; its data has one row per line, and the
            // amount in words is checked for 250.
            var doc = ReportObjectLink.CrystalRerportDocument;
            Assert.IsType<global::Account.AccountReports.voucher_rpt>(doc);
            var rows = ((DataTable)doc.DataSource).Rows;
            Assert.Equal(2, rows.Count);
            Assert.Equal(name + " Dr", rows[0]["particular"]);
            var words = ((CrystalDecisions.CrystalReports.Engine.TextObject)doc.ReportDefinition.Sections[0].ReportObjects["inwords"]).Text;
            Assert.Contains("Two Hundred Fifty", words, StringComparison.OrdinalIgnoreCase);
            // the screen is ready for the next voucher
            Assert.Equal(0, Session.Find<DataGridView>(f, "dataGridView1").Rows.Count);
            Assert.NotEqual(number, Session.Find<TextBox>(f, "txtvr_no").Text);
        }

        [Fact]
        public void AnUnbalancedVoucherIsRefused()
        {
            // Debits of 100 against credits of 60 leave a difference of 40, so posting is refused
            // with one OK message: no header row is written and both lines stay in the grid.
            Open();
            Line(debitAc, "100.00", "0.00", sub: true);
            Line(creditAc, "0.00", "60.00");
            var number = Session.Find<TextBox>(f, "txtvr_no").Text;
            AccountUi.Reply(DialogResult.OK);
            AccountUi.Click(f, "btnpost");
            Assert.Equal(0, AccountUi.Pending);
            Assert.Equal(0, Masters(number));
            Assert.Equal(2, Session.Find<DataGridView>(f, "dataGridView1").Rows.Count);
        }

        [Fact]
        public void AVoucherDatedOutsideTheFiscalYearIsRefused()
        {
            Open();
            Line(debitAc, "100.00", "0.00", sub: true);
            Line(creditAc, "0.00", "100.00");
            // Five days past the fiscal year's final date is outside the year, so posting is
            // refused with nothing stored.
            Session.Find<DateTimePicker>(f, "dt_date").Value = DatabaseConnection.Acc_FinalDt.AddDays(5);
            var number = Session.Find<TextBox>(f, "txtvr_no").Text;
            AccountUi.Reply(DialogResult.OK);
            AccountUi.Click(f, "btnpost");
            Assert.Equal(0, AccountUi.Pending);
            Assert.Equal(0, Masters(number));
        }

        [Fact]
        public void EditModeReloadsASavedVoucherAndSavingReplacesIt()
        {
            Open();
            // The voucher is first posted as 250 on each side, then reopened in Edit mode.
            var number = PostBalanced();
            Assert.Equal(2, Journal(number).Rows.Count);
            f.Close();

            Open("Edit", number);
            var grid = Session.Find<DataGridView>(f, "dataGridView1");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(number, Session.Find<TextBox>(f, "txtvr_no").Text);
            // F2 loads the first line back for editing, then the amounts change on both sides
            grid.CurrentCell = grid.Rows[0].Cells["Debit"];
            // F2 on the first row loads it back into the entry boxes; retyping it as 300 and
            // adding a 50 credit line gives debits 300 and credits 250 + 50 = 300, over three
            // rows.
            AccountUi.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.F2));
            Assert.Equal(debitAc.ToString(), Session.Find<TextBox>(f, "txtac_code").Text);
            Typed("300.00", "0.00");
            Line(creditAc, "0.00", "50.00");
            Assert.Equal(3, grid.Rows.Count);
            AccountUi.Reply(DialogResult.Yes, DialogResult.OK);
            AccountUi.Click(f, "btnpost");

            Assert.Equal(0, AccountUi.Pending);
            // Saving in Edit mode replaces the voucher under the same number: still one header,
            // now three journal lines, and the first keeps its sub-ledger party.
            Assert.Equal(1, Masters(number));
            var lines = Journal(number);
            Assert.Equal(3, lines.Rows.Count);
            Assert.Equal(300m, lines.Rows.Cast<DataRow>().Sum(r => (decimal)r["debit"]));
            Assert.Equal(300m, lines.Rows.Cast<DataRow>().Sum(r => (decimal)r["credit"]));
            Assert.Equal(party, lines.Rows[0]["sbled_code"]);
        }

        [Fact]
        public void EditModeKeepsTheFiscalYearOfAnEarlierYearsVoucher()
        {
            // AccountFiscalDate("82") is used only to get a date inside that year; the session's
            // own year is restored before the voucher is built.
            DatabaseConnection.AccountFiscalDate("82");
            var date = DatabaseConnection.Acc_InitDt.AddDays(10);
            DatabaseConnection.AccountFiscalDate(Session.FyPref);
            AccountFunction.sp_temp_voucherEntryDeleteAll();
            // Two temporary lines of 70 each side are stored and then posted under a number from
            // year "82", inside a transaction on the shared connection, which is opened and closed
            // around it.
            foreach (var l in new[] { new[] { debitAc.ToString(), "70", "0" }, new[] { creditAc.ToString(), "0", "70" } })
                AccountFunction.tempVoucherSetup("Insert", "0", l[0], "old year", "1", l[1], l[2], "0", "0", "1", "0");
            var number = MyFunction.NewInvoice("82", DatabaseConnection.gfirmType, "JV", "jmaster", "vr_no", "fy='82' and vr_type='JV'");
            DatabaseConnection.DataBase.Open();
            var trans = DatabaseConnection.DataBase.BeginTransaction();
            AccountFunction.sp_JbookJmasterLedgerPosting("JV", "1", date.ToShortDateString(), "", "", "1", "1", number, "", "82", "10:00", "NPR", trans);
            trans.Commit();
            DatabaseConnection.DataBase.Close();

            Open("Edit", number);
            // The form must show the voucher's own year, not the session's, and saving keeps fy
            // "82" in the header with both lines.
            Assert.Equal("82", Session.Find<ComboBox>(f, "cbofy").SelectedValue);
            AccountUi.Reply(DialogResult.Yes, DialogResult.OK);
            AccountUi.Click(f, "btnpost");
            Assert.Equal(0, AccountUi.Pending);
            Assert.Equal("82", Query("select fy from jmaster where vr_no = @vr_no", number).Rows[0]["fy"]);
            Assert.Equal(2, Journal(number).Rows.Count);
        }

        [Fact]
        public void APostingThatFailsPartWayLeavesNoJournalRows()
        {
            Open();
            // a line whose account does not exist: the journal refuses it after the header is written
            AccountUi.Set(f, "txtac_code", "999999999");
            Typed("80.00", "0.00");
            Line(creditAc, "0.00", "80.00");
            var number = Session.Find<TextBox>(f, "txtvr_no").Text;
            AccountUi.Reply(DialogResult.Yes, DialogResult.OK);
            AccountUi.Click(f, "btnpost");
            Assert.Equal(0, AccountUi.Pending);
            // After a failed post there must be no header and no journal rows, and both lines must
            // remain in the grid.
            Assert.Equal(0, Masters(number));
            Assert.Equal(0, Journal(number).Rows.Count);
            Assert.Equal(2, Session.Find<DataGridView>(f, "dataGridView1").Rows.Count);
        }

        [Fact]
        public void DeleteRemovesALineAndDeleteAllEmptiesTheVoucher()
        {
            Open();
            Line(debitAc, "10.00", "0.00", sub: true);
            Line(creditAc, "0.00", "10.00");
            var grid = Session.Find<DataGridView>(f, "dataGridView1");
            // Deleting the second row, the 10 credit, leaves one line and a difference of 10;
            // Delete all is confirmed with Yes and empties the grid.
            grid.CurrentCell = grid.Rows[1].Cells["Debit"];
            AccountUi.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(10m, Convert.ToDecimal(Session.Find<TextBox>(f, "txtdifference").Text));
            AccountUi.Reply(DialogResult.Yes);
            AccountUi.Click(f, "btnempty");
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void TheDataLibraryCallsWorkOnTheTemporaryVoucherAndTheJournal()
        {
            var db = EntityDataProjects.AccountFunction.db;
            // All temporary rows are keyed by this user id and are cleared first, so only this
            // test's lines are counted.
            const int user = 9001;
            db.sp_temp_voucherEntryDeleteById(user, 0);
            EntityDataProjects.AccountFunction.sp_temp_voucherEntryInsertUpdate("Insert", 0, debitAc, "ef line", 1, 40, 0, 0, 0, user, party);
            EntityDataProjects.AccountFunction.sp_temp_voucherEntryInsertUpdate("Insert", 0, creditAc, "ef line", 1, 0, 40, 0, 0, user, 0);
            var lines = EntityDataProjects.AccountFunction.temp_voucherEntrySelect(user);
            Assert.Equal(2, lines.Count);
            Assert.Equal(name + " Dr", lines[0].particular);
            // Selecting by sn returns the single line with its sub-ledger code and account name.
            var one = db.sp_temp_voucherEntrySelectById(lines[0].sn).Single();
            Assert.Equal(party, one.sbled_code);
            Assert.Equal(name + " Dr", one.PARTICULAR);
            Assert.NotEmpty(EntityDataProjects.AccountFunction.fiscalyrSelect(DateTime.Today, false));

            var fy = DatabaseConnection.gFyPref;
            // new_vr_no gives the next number; after posting, the temporary lines are gone and the
            // same call reports that number as the latest vr_no.
            var max = db.sp_JmasterSelectMax("JV", fy, 1).Single();
            var number = max.new_vr_no;
            db.sp_JbookJmasterLedgerPosting("JV", 1, DateTime.Today, "", "", user, true, number, "", fy, "10:00", "NPR");
            Assert.Equal(2, Journal(number).Rows.Count);
            Assert.Empty(EntityDataProjects.AccountFunction.temp_voucherEntrySelect(user));
            Assert.Equal(number, db.sp_JmasterSelectMax("JV", fy, 1).Single().vr_no);

            // A single line is added and deleted by its sn, which must leave the temporary list
            // empty.
            EntityDataProjects.AccountFunction.sp_temp_voucherEntryInsertUpdate("Insert", 0, debitAc, "gone", 1, 5, 0, 0, 0, user, 0);
            var sn = EntityDataProjects.AccountFunction.temp_voucherEntrySelect(user).Single().sn;
            db.sp_temp_voucherEntryDeleteById(user, sn);
            Assert.Empty(EntityDataProjects.AccountFunction.temp_voucherEntrySelect(user));
        }

        [Fact]
        public void BothVoucherMenuItemsOpenTheVoucherScreen()
        {
            foreach (var item in new[] { "voucherEntryToolStripMenuItem", "journalVoucherEntryToolStripMenuItem" })
            {
                // mode is cleared before each click, so the check proves that the menu item itself
                // sets it to Insert.
                VoucherEntrySetup.mode = null;
                Assert.NotNull(AccountUi.FromMenu<VoucherEntrySetup>(item));
                Assert.Equal("Insert", VoucherEntrySetup.mode);
            }
        }
    }
}
