/*
 * Drives the account catalogue screens as a user would, and checks what they save and list. The
 * screens are the group, sub-group, account, sub-ledger and opening-balance setups, plus the two
 * search dialogs and the main menu. AccountUi queues answers for the message boxes and search
 * dialogs those screens open. A Windows Forms timer hands each answer to the next matching dialog,
 * even while a modal dialog or ShowDialog call is blocking the test. Each test builds its own rows
 * under a unique name, so leftover data from earlier runs cannot match its assertions.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Account;
using Account.Account;
using Xunit;

namespace Tests
{
    /// <summary>Answers message boxes (a MessageBoxForm under Mono) and reads grids, for the account tests.</summary>
    internal static class AccountUi
    {
        /// <summary>
        /// Answers in the order they were queued, each keyed by the dialog type it is meant for;
        /// typeof(Form) marks a plain message-box reply.
        /// </summary>
        static readonly Queue<KeyValuePair<Type, Action<Form>>> answers = new Queue<KeyValuePair<Type, Action<Form>>>();
        /// <summary>
        /// Forms already handled, so a dialog that stays open across several ticks is answered or
        /// closed only once.
        /// </summary>
        static readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// The timer from the last Reset; Stop disposes it so only one is ticking at a time.
        /// </summary>
        static Timer timer;
        /// <summary>
        /// Counts dialogs that arrived with no matching answer at the head of the queue; Stop sets
        /// it back to zero.
        /// </summary>
        public static int Unexpected;
        public static int Pending { get { return answers.Count; } }

        /// <summary>Queues the answer to the next dialog (a message box, AcCodeSeekfrm or SubLedgeAccountCodeSearch).</summary>
        public static void Then<T>(Action<T> answer) where T : Form
        {
            // Stores the typed answer behind an Action<Form> so answers for different dialog types
            // can share one queue; the cast back to T succeeds because Reset only runs an answer
            // on a form of the queued type.
            answers.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => answer((T)f)));
        }

        /// <summary>
        /// Queues one message-box answer per result, in order. Setting DialogResult on a form shown
        /// modally closes it, which hands the result back to the code that opened the box.
        /// </summary>
        public static void Reply(params DialogResult[] rs)
        {
            // Each lambda captures its own r because foreach gives every iteration a fresh
            // variable; Reply(Yes, No) answers the next two boxes Yes, then No.
            foreach (var r in rs)
                Then<Form>(f => f.DialogResult = r);
        }

        /// <summary>Starts answering afresh for a test; a dialog that comes with no answer queued for it is closed and counted.</summary>
        public static void Reset()
        {
            // Clears any previous test's queue and timer first, so two timers never race for the
            // same dialog.
            Stop();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the message
            // loop of a modal dialog and can reach that dialog's controls directly.
            timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes the first visible dialog not yet handled. Message boxes are recognised by
                // a type name containing MessageBox; the two search dialogs are recognised by
                // their type.
                var f = Application.OpenForms.OfType<Form>().FirstOrDefault(x => x.Visible && !seen.Contains(x)
                    && (x.GetType().Name.Contains("MessageBox") || x is AcCodeSeekfrm || x is SubLedgeAccountCodeSearch));
                // Nothing new is showing, so this tick does nothing and leaves the queue as it
                // was.
                if (f == null) return;
                seen.Add(f);
                // Only the head of the queue is looked at, so answers are consumed strictly in
                // order.
                var want = answers.Count > 0 ? answers.Peek().Key : null;
                // A Reply answer only fits a message box; a Then<T> answer fits any form that is a
                // T. For example, with Reply(Yes) at the head, an AcCodeSeekfrm that opens does
                // not match and is closed, and the Yes stays queued for the next box.
                if (want == typeof(Form) ? f.GetType().Name.Contains("MessageBox") : want != null && want.IsInstanceOfType(f))
                    answers.Dequeue().Value(f);
                else
                {
                    // The unmatched dialog is counted and closed without taking anything off the
                    // queue.
                    Unexpected++;
                    f.Close();
                }
            };
            // From here on, every matching dialog that opens in this test is answered by the tick
            // above.
            timer.Start();
        }

        /// <summary>Stops answering at the end of a test, so other tests' dialogs are left alone.</summary>
        public static void Stop()
        {
            // Drops unused answers, so a test that queued too many cannot leak them into the next
            // test.
            answers.Clear();
            Unexpected = 0;
            // The form set is kept, so forms seen in an earlier test are never picked up again.
            if (timer != null) timer.Dispose();
            timer = null;
        }

        /// <summary>Raises a control's event as the user's key or focus would (OnKeyDown, OnKeyUp, OnEnter).</summary>
        public static void Raise(Control c, string on, EventArgs e)
        {
            // Calls the protected On… method by reflection, which runs the handlers attached to
            // that event exactly as real input would. The name must match the protected method's
            // exact name, for example OnKeyUp.
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        /// <summary>Answers a search dialog: types the search text, then Enter in its grid on the row holding value.</summary>
        public static void Search(Form d, string search, string column, object value)
        {
            // The search dialogs filter their grid as text is typed, so the text is set first and
            // a key-up is then raised to trigger the filtering.
            var box = Session.Find<TextBox>(d, "txtsearch");
            box.Text = search;
            // End is used as the key so that only the text, not a special key, decides what is
            // listed.
            Raise(box, "OnKeyUp", new KeyEventArgs(Keys.End));
            // Makes the wanted row current before Enter, because the dialog hands back whichever
            // row is current.
            Pick(d, column, value);
            // Return in the grid makes the dialog take the current row and close, which ends the
            // ShowDialog call that is waiting in the test.
            Raise(Session.Find<DataGridView>(d, "dataGridView1"), "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Finds the first grid row whose cell in column has the same text as value; returns null
        /// when no row matches.
        /// </summary>
        public static DataGridViewRow Row(Form form, string column, object value)
        {
            var grid = Session.Find<DataGridView>(form, "dataGridView1");
            // Both sides are compared as strings, so an int code matches a cell holding 12 or
            // "12". A null cell never matches, and a null value throws.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Equals(r.Cells[column].Value?.ToString(), value.ToString()));
        }

        /// <summary>
        /// Making the cell current selects its row for the screen's edit button; if no row matches,
        /// Row returns null and this throws.
        /// </summary>
        public static void Pick(Form form, string column, object value)
        {
            var grid = Session.Find<DataGridView>(form, "dataGridView1");
            grid.CurrentCell = Row(form, column, value).Cells[column];
        }

        /// <summary>Clicks a main menu item and returns the screen it opened (a modal one is closed once seen).</summary>
        public static T FromMenu<T>(string item) where T : Form
        {
            // The local seen holds the screen once it has been found; it is a different variable
            // from the static set of handled dialogs.
            T seen = null;
            using (var t = new Timer { Interval = 100 })
            {
                // A modal screen blocks PerformClick until it closes, so this timer finds and
                // closes it from inside that modal loop.
                t.Tick += (s, e) =>
                {
                    seen = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                    if (seen != null) seen.Close();
                };
                t.Start();
                // A fresh main menu is built only to reach its menu items, and is disposed again
                // after the click.
                using (var main = new Mainmenufrm())
                    Item(Session.Find<MenuStrip>(main, "menuStrip1").Items, item).PerformClick();
            }
            // A modeless screen opens without blocking, so the click returns first; the screen is
            // then looked up among the open forms and closed here.
            seen = seen ?? Application.OpenForms.OfType<T>().FirstOrDefault();
            if (seen != null && seen.Visible) seen.Close();
            // Null when the menu item opened no form of type T.
            return seen;
        }

        /// <summary>
        /// Searches depth-first through sub-menus and returns the first item with that name, or
        /// null when none has it.
        /// </summary>
        static ToolStripItem Item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem i in items)
            {
                var found = i.Name == name ? i : i is ToolStripMenuItem m ? Item(m.DropDownItems, name) : null;
                if (found != null) return found;
            }
            return null;
        }

        public static void Click(Form form, string button) => Session.Find<Button>(form, button).PerformClick();
        public static void Set(Form form, string box, string text) => Session.Find<Control>(form, box).Text = text;
        /// <summary>
        /// Appends a space and the first eight hex digits of a new GUID, for example "Group
        /// 1a2b3c4d", so each run's rows can be told apart from earlier runs' rows.
        /// </summary>
        public static string Unique(string name) => name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so every test logs in, starts a fresh answer
    /// timer and stops it in Dispose.
    /// </summary>
    public class AccountCatalogueTests : IDisposable
    {
        public AccountCatalogueTests() { Session.Login(); AccountUi.Reset(); }
        public void Dispose() { AccountUi.Stop(); }

        [Fact]
        public void GroupSetupAddsEditsAndListsAGroup()
        {
            var name = AccountUi.Unique("Group");
            using (var f = new grcodefrm())
            {
                f.Show();
                // The screen fills in the code of the next group when it opens; it is read before
                // saving so the saved row can be found by it.
                var code = Session.Find<TextBox>(f, "txtgr_code").Text;
                AccountUi.Set(f, "txtparticular", name);
                Session.Find<ComboBox>(f, "cboac_type").Text = "Income";
                // Queued before the click, because the save confirmation is a modal box that would
                // otherwise block the test.
                AccountUi.Reply(DialogResult.Yes);
                AccountUi.Click(f, "btnsave");
                var row = AccountUi.Row(f, "gr_code", code);
                Assert.Equal(name, row.Cells["particular"].Value);
                Assert.Equal("Income", row.Cells["ac_type"].Value);

                // Selecting the row before edit loads that row into the form's fields.
                AccountUi.Pick(f, "gr_code", code);
                AccountUi.Click(f, "btnedit");
                Assert.Equal(name, Session.Find<TextBox>(f, "txtparticular").Text);
                AccountUi.Set(f, "txtparticular", name + " edited");
                Session.Find<CheckBox>(f, "chkinactive").Checked = true;
                AccountUi.Reply(DialogResult.Yes);
                AccountUi.Click(f, "btnsave");
                Assert.Equal(name + " edited", AccountUi.Row(f, "gr_code", code).Cells["particular"].Value);
                // The flag is read from the database as the text "True", which shows that the
                // inactive tick was saved.
                Assert.Equal("True", AccountFunction.sp_grcodeselectById(code).inactive);
            }
        }

        [Fact]
        public void AnsweringNoStoresNoGroup()
        {
            var name = AccountUi.Unique("NoGroup");
            using (var f = new grcodefrm())
            {
                f.Show();
                AccountUi.Set(f, "txtparticular", name);
                // Answering No to the confirmation must skip the insert, so a search by the name
                // finds no rows.
                AccountUi.Reply(DialogResult.No);
                AccountUi.Click(f, "btnsave");
                Assert.Equal(0, AccountFunction.sp_GrCodeSelect(name).Rows.Count);
            }
        }

        /// <summary>A group, a sub-group and an account under it, made through the account procedures.</summary>
        internal static int NewAccount(string name, bool bank = false, bool subledger = false)
        {
            // All three codes are reserved before any insert, each as the next number in its own
            // table.
            var gr = AccountFunction.sp_MaxNum("gr_code", "gr_code").newcode;
            var sb = AccountFunction.sp_MaxNum("sb_code", "sb_code").newcode;
            var ac = AccountFunction.sp_MaxNum("ac_code", "ac_code").newcode;
            DatabaseConnection.DataBase.Open();
            var trans = DatabaseConnection.DataBase.BeginTransaction();
            // The sub-group points at the new group and the account at the new sub-group, so the
            // account hangs under a chain that belongs only to this name.
            AccountFunction.sp_grcodeInsertUpdate("Insert", gr, name + " group", "False", "Assets", "0", "False", trans);
            AccountFunction.sp_SbCodeInsertUpdate("Insert", sb, name + " sub", "False", gr, "False", "0", "0", "False", "", trans);
            // bool.ToString gives "True" or "False", the same text form used by the other flags
            // passed here.
            AccountFunction.sp_accodeInsertUpdate("Insert", ac, "", sb, "1", name, "", "", "", "", "0", "", "False", "False", "False", "", "0", "", "0", "False", "0", "0", "", bank.ToString(), "", "", "False", "", "False", "", "", subledger.ToString(), trans);
            // All three inserts commit together, so a failure in any one of them leaves none
            // behind.
            trans.Commit();
            DatabaseConnection.DataBase.Close();
            // Returns the account code as an int for the grid and combo-box lookups.
            return Convert.ToInt32(ac);
        }

        [Fact]
        public void SubGroupSetupAddsEditsAndListsASubGroup()
        {
            var group = AccountUi.Unique("Grp");
            NewAccount(group);
            var name = AccountUi.Unique("Sub");
            using (var f = new sbcodefrm())
            {
                f.Show();
                var code = Session.Find<TextBox>(f, "txtsb_code").Text;
                AccountUi.Set(f, "txtparticular", name);
                // Chooses the parent by its text, which is the group name NewAccount built from
                // the unique prefix.
                Session.Find<ComboBox>(f, "cbogr_code").Text = group + " group";
                AccountUi.Reply(DialogResult.Yes);
                AccountUi.Click(f, "btnsave");
                Assert.Equal(group + " group", AccountUi.Row(f, "sb_code", code).Cells["grname"].Value);

                AccountUi.Pick(f, "sb_code", code);
                AccountUi.Click(f, "btnedit");
                Assert.Equal(group + " group", Session.Find<ComboBox>(f, "cbogr_code").Text);
                AccountUi.Set(f, "txtparticular", name + " edited");
                Session.Find<CheckBox>(f, "chkdetails").Checked = true;
                AccountUi.Reply(DialogResult.Yes);
                AccountUi.Click(f, "btnsave");
                Assert.Equal(name + " edited", AccountUi.Row(f, "sb_code", code).Cells["particular"].Value);
                Assert.Equal("True", AccountFunction.sp_sbcodeselectById(code).details);
            }
        }

        [Fact]
        public void AccountSetupAddsEditsAndListsAnAccount()
        {
            var sub = AccountUi.Unique("Parent");
            NewAccount(sub);
            var name = AccountUi.Unique("Ledger");
            using (var f = new accodefrm())
            {
                f.Show();
                var code = Session.Find<TextBox>(f, "txtac_code").Text;
                AccountUi.Set(f, "txtparticular", name);
                // The parent is the sub-group NewAccount made, chosen by its display text.
                Session.Find<ComboBox>(f, "cbosb_code").Text = sub + " sub";
                AccountUi.Set(f, "txtaddress", "Kathmandu");
                AccountUi.Set(f, "txtcr_limit", "5000");
                Session.Find<CheckBox>(f, "chkbank").Checked = true;
                AccountUi.Reply(DialogResult.Yes);
                AccountUi.Click(f, "btnsave");
                Assert.Equal(sub + " sub", AccountUi.Row(f, "ac_code", code).Cells["sbname"].Value);

                AccountUi.Pick(f, "ac_code", code);
                AccountUi.Click(f, "btnedit");
                Assert.Equal("Kathmandu", Session.Find<TextBox>(f, "txtaddress").Text);
                Assert.True(Session.Find<CheckBox>(f, "chkbank").Checked);
                AccountUi.Set(f, "txtparticular", name + " edited");
                Session.Find<CheckBox>(f, "chksubledger").Checked = true;
                AccountUi.Reply(DialogResult.Yes);
                AccountUi.Click(f, "btnsave");
                Assert.Equal(name + " edited", AccountUi.Row(f, "ac_code", code).Cells["particular"].Value);
                var ac = AccountFunction.sp_accodeselectById(code);
                Assert.Equal("True", ac.subledger);
                // Only the whole part is compared, because the stored limit can come back with
                // decimals; for example "5000.00" becomes "5000".
                Assert.Equal("5000", ac.crlimit.Split('.')[0]);
            }
        }

        [Fact]
        public void SubLedgerSetupAddsEditsAndListsASubLedger()
        {
            var name = AccountUi.Unique("Party");
            using (var f = new SubLedgeAccountCode())
            {
                f.Show();
                var code = Session.Find<TextBox>(f, "txtsbled_code").Text;
                AccountUi.Set(f, "txtparticular", name);
                AccountUi.Reply(DialogResult.Yes);
                AccountUi.Click(f, "btnsave");
                Assert.Equal(name, AccountUi.Row(f, "sbled_code", code).Cells["particular"].Value);

                AccountUi.Pick(f, "sbled_code", code);
                AccountUi.Click(f, "btnedit");
                AccountUi.Set(f, "txtparticular", name + " edited");
                // Unticking status must reach the grid as a boolean false, not as text.
                Session.Find<CheckBox>(f, "chkstatus").Checked = false;
                AccountUi.Reply(DialogResult.Yes);
                AccountUi.Click(f, "btnsave");
                var row = AccountUi.Row(f, "sbled_code", code);
                Assert.Equal(name + " edited", row.Cells["particular"].Value);
                Assert.Equal(false, row.Cells["status"].Value);
            }
        }

        [Fact]
        public void OpeningSetupAddsAndEditsTheFirmsOpening()
        {
            var name = AccountUi.Unique("Opening");
            var ac = NewAccount(name);
            using (var f = new opbalfrm())
            {
                f.Show();
                // Chosen by value, the account code that NewAccount returned.
                Session.Find<ComboBox>(f, "cboac_code").SelectedValue = ac;
                AccountUi.Set(f, "txtdebit", "1500");
                AccountUi.Reply(DialogResult.Yes);
                AccountUi.Click(f, "btnsave");
                // The listed balance is debit minus credit, so a 1500 debit gives 1500.
                Assert.Equal(1500m, AccountUi.Row(f, "ac_code", ac).Cells["balance"].Value);

                AccountUi.Pick(f, "ac_code", ac);
                AccountUi.Click(f, "btnedit");
                // On edit the screen shows the stored amount with two decimals.
                Assert.Equal("1500.00", Session.Find<TextBox>(f, "txtdebit").Text);
                AccountUi.Set(f, "txtdebit", "0");
                AccountUi.Set(f, "txtcredit", "700");
                AccountUi.Reply(DialogResult.Yes);
                AccountUi.Click(f, "btnsave");
                // With debit 0 and credit 700, the balance becomes 0 − 700 = −700.
                Assert.Equal(-700m, AccountUi.Row(f, "ac_code", ac).Cells["balance"].Value);
                // The account still has exactly one opening row, so the edit replaced the first
                // row instead of adding a second one.
                Assert.Single(AccountFunction.sp_opbalSelect("1", name).Rows.Cast<DataRow>());
            }
        }

        [Fact]
        public void AccountSearchHandsBackANewAccountFoundByPartOfItsName()
        {
            var name = AccountUi.Unique("Seek Bank");
            var ac = NewAccount(name, bank: true, subledger: true);
            // Queued before ShowDialog, which blocks. The search text drops the five-character
            // "Seek " prefix, so the dialog must match on part of the name.
            AccountUi.Then<AcCodeSeekfrm>(d => AccountUi.Search(d, name.Substring(5), "ac_code", ac));
            using (var f = new AcCodeSeekfrm())
                f.ShowDialog();
            // The dialog hands back its choice through static fields, which are read after it
            // closes.
            Assert.Equal(ac, AcCodeSeekfrm.ac_code1);
            Assert.Equal(name, AcCodeSeekfrm.particular);
            Assert.Equal("True", AcCodeSeekfrm.bank);
            Assert.Equal("True", AcCodeSeekfrm.subledger);
            Assert.Equal(name.Substring(5), AcCodeSeekfrm.searchtext);
        }

        [Fact]
        public void SubLedgerSearchHandsBackThePickedSubLedger()
        {
            var name = AccountUi.Unique("Picked");
            // The next sub-ledger code is reserved first, then the row is written through the
            // EntityDataProjects function.
            var code = Convert.ToInt32(AccountFunction.sp_MaxNum("subledger_accode", "sbled_code").newcode);
            EntityDataProjects.AccountFunction.subledgerAcCodeInsertUpdate(code, name, true);
            // Substring(7) drops the "Picked " prefix, so the match again relies on part of the
            // name.
            AccountUi.Then<SubLedgeAccountCodeSearch>(d => AccountUi.Search(d, name.Substring(7), "sbled_code", code));
            using (var f = new SubLedgeAccountCodeSearch())
                f.ShowDialog();
            Assert.Equal(code, SubLedgeAccountCodeSearch.sbled_code1);
            Assert.Equal(name, SubLedgeAccountCodeSearch.particular1);
        }

        [Fact]
        public void EachCatalogueScreenOpensFromItsMenuItem()
        {
            // Each screen opened from its menu item must come back as a form of the expected type.
            Assert.NotNull(AccountUi.FromMenu<grcodefrm>("groupSetupToolStripMenuItem"));
            Assert.NotNull(AccountUi.FromMenu<sbcodefrm>("subGroupSetupToolStripMenuItem"));
            Assert.NotNull(AccountUi.FromMenu<accodefrm>("accountSetupToolStripMenuItem"));
            Assert.NotNull(AccountUi.FromMenu<opbalfrm>("openingSetupToolStripMenuItem"));
            Assert.NotNull(AccountUi.FromMenu<SubLedgeAccountCode>("subLedgerACSetupToolStripMenuItem"));
        }
    }
}
