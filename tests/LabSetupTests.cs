/*
 * Drives the lab parameter setup form and the lab data calls against a live database. LabData logs
 * in, inserts services, bills and lookup rows straight through SQL using ids from one rising
 * counter, and finds controls by name to click them and answer message boxes. Each test makes its
 * own uniquely named service, works the form as a user would, then checks the grid rows or reads
 * the stored rows back through the program's lab and hospital functions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Account;
using Account.Lab;
using Dapper;
using EntityDataProjects;
using Xunit;

namespace Tests
{
    /// <summary>Lab rows made as the billing program makes them, and the user's answers, for the lab tests.</summary>
    internal static class LabData
    {
        /// <summary>
        /// The clock in milliseconds is cut below 10^9 and raised by 10^9, so ids lie between 10^9
        /// and 2·10^9 and differ between runs: 123456789 gives 1123456789, and the first Next()
        /// returns 1123456790.
        /// </summary>
        static int next = 1000000000 + (int)(DateTime.Now.Ticks / 10000 % 1000000000);

        public static string Fy;

        /// <summary>Session.Login; when its fiscal year is not in the seed, the same steps with the current year.</summary>
        public static void Login()
        {
            // Only InvalidOperationException falls through to the manual steps; any other
            // exception from Session.Login fails the test.
            try { Session.Login(); Fy = Session.FyPref; return; }
            catch (InvalidOperationException) { }
            DatabaseConnection.DataBase.Close();
            // Takes the newest fiscal year whose start date, matched to calendar's bs_date, has an
            // ad_date on or before today; with no such row Fy stays null.
            using (var con = new SqlConnection(DatabaseConnection.DataBase.ConnectionString))
                Fy = con.ExecuteScalar<string>("select f.prefix from fiscalyr f join calendar c on c.bs_date = f.startdate where c.ad_date <= @today order by f.startdate desc limit 1", new { today = DateTime.Today });
            // The shared connection is opened only around firmvalue and is closed again
            // afterwards.
            DatabaseConnection.DataBase.Open();
            DatabaseConnection.gfirmType = MyFunction.firmvalue(1);
            DatabaseConnection.DataBase.Close();
            // The prefix and today's date go into the globals before ProgramInit,
            // AccountFiscalDate and ConfigValues run.
            DatabaseConnection.gFyPref = Fy;
            DatabaseConnection.gDate = DateTime.Today;
            DatabaseConnection.ProgramInit();
            DatabaseConnection.AccountFiscalDate(Fy);
            ConfigValues.ConfigValue();
        }

        public static int Next() { return ++next; }

        /// <summary>
        /// Each statement opens its own connection from the shared connection string, whatever
        /// state the shared connection is in.
        /// </summary>
        public static void Sql(string sql, object args)
        {
            using (var con = new SqlConnection(DatabaseConnection.DataBase.ConnectionString))
                con.Execute(sql, args);
        }

        /// <summary>A lab department with one lab service; returns the service id.</summary>
        public static int Service(string name, int grpid = 0)
        {
            int servid = Next();
            // With no group given, a new lab group is made with the service's own id, so the
            // service gets its own department.
            if (grpid == 0)
            {
                grpid = servid;
                Sql("insert into labgroup (grpid, groupname) values (@grpid, @name)", new { grpid, name = "Dept " + name });
            }
            Sql("insert into service (servid, servname, grpid, rate) values (@servid, @name, @grpid, 100)", new { servid, name, grpid });
            return servid;
        }

        public static int Parameter(int servid, string particular, string min, string max)
        {
            LabFunction.sp_LabDetailInsertUpdate("Insert", "", servid.ToString(), particular, "Both", min, max, "mg/dl", "1", "", "", "", "False", "1", "", "", "", "", "False", "", "", false);
            // The new row's sn is found by its particular; when that name repeats on the service,
            // Last takes the row listed last.
            return LabFunction.sp_labdetailByServid(servid.ToString(), "").Rows.Cast<DataRow>().Where(r => (string)r["particular"] == particular).Select(r => (int)r["sn"]).Last();
        }

        /// <summary>A patient's bill of the given services: the bill, a line a service and a result row a parameter.</summary>
        public static string Bill(int hospid, string pname, params int[] servids)
        {
            // on conflict do nothing leaves an existing patient as it is, so one hospid can have
            // several bills.
            Sql("insert into member (hospid, pname, address, telephone, sex, age) values (@hospid, @pname, 'Pokhara', '9811111111', 'Male', 40) on conflict do nothing", new { hospid, pname });
            string inv_no = "LB" + Next();
            // The total is 100 per service: three services give 300, the sum of their opdrec
            // lines.
            Sql("insert into opdbill (inv_no, fy, firm, ddate, hospid, age, ageymd, amount, userid) values (@inv_no, @fy, 1, @ddate, @hospid, 40, 'Y', @amount, 1)",
                new { inv_no, fy = Fy, ddate = DateTime.Now, hospid, amount = 100 * servids.Length });
            foreach (int servid in servids)
            {
                Sql("insert into opdrec (inv_no, servid, rate, amount) values (@inv_no, @servid, 100, 100)", new { inv_no, servid });
                // Each labdetail parameter of the service becomes one result request, with the
                // parameter's sn as its id; a service with no parameters adds none.
                Sql("insert into testreq (id, ddate, inv_no, hospid, servid, particular, sex, minvalue, maxvalue, unit, datatype, serial) " +
                    "select sn, @ddate, @inv_no, @hospid, servid, particular, sex, minvalue, maxvalue, unit, datatype, serial from labdetail where servid = @servid",
                    new { ddate = DateTime.Now, inv_no, hospid, servid });
            }
            return inv_no;
        }

        /// <summary>Answers the next message box (a MessageBoxForm under Mono) with r; seen gets its caption.</summary>
        public static void Reply(DialogResult r, Action<string> seen = null)
        {
            // A WinForms timer ticks on the UI thread, so it still fires inside the modal loop of
            // a box opened by the next click; Reply must come before that click.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Polls every 100 ms for a visible form whose type name contains MessageBox; until
                // one appears it keeps polling, so it can answer a later box.
                var f = Application.OpenForms.OfType<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name.Contains("MessageBox"));
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                seen?.Invoke(f.Text);
                // Setting DialogResult closes the modal box and makes r its answer.
                f.DialogResult = r;
            };
            timer.Start();
        }

        public static void Click(Form f, string button) { Session.Find<Button>(f, button).PerformClick(); }
        public static void Set(Form f, string box, string text) { Session.Find<Control>(f, box).Text = text; }

        public static ToolStripItem MenuItem(Form f, string name)
        {
            // Set to null first so the lambda can call itself; it searches depth first through
            // each menu item's drop-down and gives the first item with the name, or null.
            Func<ToolStripItemCollection, ToolStripItem> find = null;
            find = items => items.Cast<ToolStripItem>().Select(i => i.Name == name ? i : i is ToolStripMenuItem ? find(((ToolStripMenuItem)i).DropDownItems) : null).FirstOrDefault(i => i != null);
            return find(Session.Find<MenuStrip>(f, "menuStrip1").Items);
        }

        public static DataGridViewRow[] Rows(Form f, string grid)
        {
            // A snapshot of the rows at the time of the call.
            return Session.Find<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().ToArray();
        }

        public static void Pick(Form f, string grid, string column, object value)
        {
            var g = Session.Find<DataGridView>(f, grid);
            // Compares string forms, so an int id matches its text; First throws when no row holds
            // the value.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value?.ToString(), value.ToString())).Cells[column];
        }
    }

    public class LabSetupTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test logs in afresh.
        /// </summary>
        public LabSetupTests() { LabData.Login(); }

        static string[] Names(Form f)
        {
            // One line per row: Haemoglobin with 12 and 16 gives Haemoglobin 12-16.
            return LabData.Rows(f, "dataGridView1").Select(r => r.Cells["particular"].Value + " " + r.Cells["minvalue"].Value + "-" + r.Cells["maxvalue"].Value).ToArray();
        }

        static void AddParameter(Form f, string name, string min, string max)
        {
            LabData.Click(f, "btnnew");
            LabData.Set(f, "txtparticular", name);
            LabData.Set(f, "txtminvalue", min);
            LabData.Set(f, "txtmaxvalue", max);
            LabData.Set(f, "cbounit", "g/dl");
            // Yes is queued before Save, since the save question is modal and would block the
            // click.
            LabData.Reply(DialogResult.Yes);
            LabData.Click(f, "btnsave");
        }

        [Fact]
        public void SetupAddsEditsDeletesParametersWithRangesAndCopiesThem()
        {
            int s1 = LabData.Service("CBC " + LabData.Next());
            int s2 = LabData.Service("CBC copy " + LabData.Next());
            using (var f = new LabDetailfrm())
            {
                f.Show();
                Session.Find<ComboBox>(f, "cboservice").SelectedValue = s1;
                AddParameter(f, "Haemoglobin", "12", "16");
                AddParameter(f, "WBC", "4000", "11000");
                Assert.Equal(new[] { "Haemoglobin 12-16", "WBC 4000-11000" }, Names(f));

                // Edit loads the picked row into the boxes, so its minimum and unit are checked
                // before the maximum changes from 16 to 17.
                LabData.Pick(f, "dataGridView1", "particular", "Haemoglobin");
                LabData.Click(f, "btnedit");
                Assert.Equal("12", Session.Find<TextBox>(f, "txtminvalue").Text);
                Assert.Equal("g/dl", Session.Find<ComboBox>(f, "cbounit").Text);
                LabData.Set(f, "txtmaxvalue", "17");
                LabData.Reply(DialogResult.Yes);
                LabData.Click(f, "btnsave");

                LabData.Pick(f, "dataGridView1", "particular", "WBC");
                LabData.Click(f, "btnedit");
                // Delete also asks; afterwards only the edited Haemoglobin row remains.
                LabData.Reply(DialogResult.Yes);
                LabData.Click(f, "btndelete");
                Assert.Equal(new[] { "Haemoglobin 12-17" }, Names(f));

                LabData.Pick(f, "dataGridView1", "particular", "Haemoglobin");
                LabData.Click(f, "btnedit");
                LabData.Set(f, "txtcaption", "Child");
                LabData.Set(f, "txtrangemin", "11");
                LabData.Set(f, "txtrangemax", "14");
                LabData.Set(f, "txtrangeserial", "1");
                LabData.Click(f, "btnrangeadd");
                var range = LabData.Rows(f, "dgvrange").Single();
                Assert.Equal("Child", range.Cells["caption"].Value);
                Assert.Equal("11", range.Cells["minvalue"].Value);
                LabData.Click(f, "btnrangedelete");
                Assert.Empty(LabData.Rows(f, "dgvrange"));

                Session.Find<ComboBox>(f, "cboservice").SelectedValue = s2;
                Assert.Empty(Names(f));
                // Importing from s1 into the empty s2 copies its one remaining parameter with the
                // edited range.
                Session.Find<ComboBox>(f, "cboimport").SelectedValue = s1;
                LabData.Reply(DialogResult.Yes);
                LabData.Click(f, "btnimport");
                Assert.Equal(new[] { "Haemoglobin 12-17" }, Names(f));
            }
        }

        [Fact]
        public void AnsweringNoStoresNothing()
        {
            int s = LabData.Service("Lipid " + LabData.Next());
            using (var f = new LabDetailfrm())
            {
                f.Show();
                Session.Find<ComboBox>(f, "cboservice").SelectedValue = s;
                LabData.Click(f, "btnnew");
                // A new parameter on a service without parameters starts at serial 1.
                Assert.Equal("1", Session.Find<TextBox>(f, "txtserial").Text);
                LabData.Set(f, "txtparticular", "Cholesterol");
                // Answering No must leave the grid empty and, checked after the form is disposed,
                // the database as well.
                LabData.Reply(DialogResult.No);
                LabData.Click(f, "btnsave");
                Assert.Empty(Names(f));
            }
            Assert.Equal(0, LabFunction.sp_labdetailByServid(s.ToString(), "").Rows.Count);
        }

        [Fact]
        public void ServiceFootNoteMethodSourceAndMachineAreStored()
        {
            string name = "Culture " + LabData.Next();
            int s = LabData.Service(name);
            // Source and machine names carry the service id, so they differ from earlier runs.
            string source = "Urine " + s, machine = "Analyser " + s;
            LabData.Sql("insert into sample_source (source) values (@source)", new { source });
            LabData.Sql("insert into lab_machine (machinename) values (@machine)", new { machine });
            Assert.Contains(LabFunction.sp_LAB_MACHINESelect(), m => m.machinename == machine);
            using (var f = new LabDetailfrm())
            {
                f.Show();
                Session.Find<ComboBox>(f, "cboservice").SelectedValue = s;
                LabData.Set(f, "txtfootnote", "Fasting sample");
                LabData.Set(f, "txtmethod", "Culture and sensitivity");
                Session.Find<ComboBox>(f, "cbosource").Text = source;
                Session.Find<ComboBox>(f, "cbomachine").Text = machine;
                LabData.Reply(DialogResult.Yes);
                // After the footnote is saved the box still shows it; the method, source and
                // machine are then read back from the service row.
                LabData.Click(f, "btnfootnote");
                Assert.Equal("Fasting sample", Session.Find<TextBox>(f, "txtfootnote").Text);
            }
            DataRow row = LabFunction.sp_ServiceSelect(name, "1").Rows[0];
            Assert.Equal("Culture and sensitivity", row["method"]);
            Assert.Equal(source, row["source"]);
            Assert.Equal(machine, row["machinename"]);
        }

        [Fact]
        public void ReportTemplatesBacteriaAndAntibioticsAreReadBack()
        {
            string name = "Widal " + LabData.Next();
            int s = LabData.Service(name);
            string title = "Template " + s;
            // Inserted, found again by its unique title, then updated by its sn with new report
            // text and status false.
            HospitalFunctions.sp_ReportTemplateInsertUpdate("Insert", 0, s, 0, title, "Typhoid O 1:80", true);
            var t = HospitalFunctions.sp_ReportTemplateSelect().Single(x => x.title == title);
            Assert.Equal(s, t.servid);
            HospitalFunctions.sp_ReportTemplateInsertUpdate("Update", t.sn, s, 0, title, "Typhoid O 1:160", false);
            var byId = HospitalFunctions.db.sp_ReportTemplateSelectById(t.sn).Single();
            Assert.Equal("Typhoid O 1:160", byId.Report);
            Assert.Equal(name, byId.SERVNAME);
            Assert.False(byId.status.Value);
            Assert.Equal(t.sn, HospitalFunctions.db.sp_ReportTemplateSelectByServid(s).Single().sn);

            string bacteria = "E. coli " + s, antibiotic = "Amikacin " + s;
            HospitalFunctions.sp_BiacteriaSetup(bacteria, "Growth");
            Assert.Equal("Growth", HospitalFunctions.sp_bacteriaSelect().Single(b => b.bacterianame == bacteria).result_type);
            HospitalFunctions.sp_AntibioticSetup(antibiotic);
            Assert.Equal(antibiotic, HospitalFunctions.sp_antibioticSelect(antibiotic).Single().antibiotics);
        }

        [Fact]
        public void LabWebImportsStoreParametersAndUploads()
        {
            int s = LabData.Service("Thyroid " + LabData.Next());
            using (var web = new LabWebEntities())
            {
                // Parameters written through LabWebEntities are read back through LabFunction, so
                // both must reach the same labdetail rows.
                web.sp_LabDetailInsertUpdate("Insert", null, s, "TSH", "Both", "0.4", "4.0", "uIU/ml", 1, null, null, null, false, 1, 0, null, 0, null, false, null);
                Assert.Equal("TSH", LabFunction.sp_labdetailByServid(s.ToString(), "").Rows[0]["particular"]);
                string inv_no = "WEB" + s;
                web.sp_LabWebReportUploadInsert(s, inv_no, "Ram", "Pokhara", "9800000001", "pw", inv_no + ".pdf");
                Assert.Equal(inv_no + ".pdf", web.sp_LabWebReportUploadSelect().ToList().Single(u => u.inv_no == inv_no).filenames);
            }
        }

        [Fact]
        public void MenuItemOpensTheSetup()
        {
            bool opened = false;
            // The handler runs when the setup form opens: it records whether the service list has
            // entries, which the service made next ensures, then closes the form.
            Session.Answer<LabDetailfrm>(f => { opened = Session.Find<ComboBox>(f, "cboservice").Items.Count > 0; f.Close(); });
            LabData.Service("Menu " + LabData.Next());
            using (var main = new Mainmenufrm())
                LabData.MenuItem(main, "labDetailSetupToolStripMenuItem").PerformClick();
            Assert.True(opened);
        }
    }
}
