/*
 * Tests the lab result workflow of one report form, which works in entry, verification or report
 * mode. LabReportData inserts the rows that billing and sample collection would leave: a
 * department, services with one parameter each, a bill, and collected samples with their result
 * rows. It then opens the form in one mode on that bill. Tests move a request through entry,
 * verification and report, either by clicking the form or by calling the LabFunction procedures
 * directly. They check the work lists, the stored columns and the report data sources.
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
    /// <summary>A collected bill of lab tests, inserted as billing and sample collection insert them.</summary>
    internal static class LabReportData
    {
        /// <summary>
        /// Seeds ids from the clock in milliseconds, since Ticks are 100-nanosecond steps divided
        /// here by 10,000. The modulo keeps the offset below 100,000,000, so the largest seed,
        /// 1,599,999,999, fits an int. The 1,500,000,000 base keeps these ids in a range separate
        /// from the hospital tests' numbers.
        /// </summary>
        static int next = 1500000000 + (int)(DateTime.Now.Ticks / 10000 % 100000000);

        /// <summary>
        /// A single counter supplies group, service, patient, referer and bill numbers, so every
        /// row a test inserts has its own key.
        /// </summary>
        public static int Next() { return ++next; }

        /// <summary>
        /// Runs one statement on a connection opened and closed for that call, so nothing is held
        /// between steps.
        /// </summary>
        public static void Sql(string sql, object args)
        {
            using (var con = new SqlConnection(DatabaseConnection.DataBase.ConnectionString))
                con.Execute(sql, args);
        }

        /// <summary>
        /// Returns the first column of the first row, converted by Dapper to T. The tests use it to
        /// read back stored flags and counts.
        /// </summary>
        public static T Value<T>(string sql, object args)
        {
            using (var con = new SqlConnection(DatabaseConnection.DataBase.ConnectionString))
                return con.ExecuteScalar<T>(sql, args);
        }

        /// <summary>A department; returns its id.</summary>
        public static int Department()
        {
            // The department id is also the value the form's cbogroup list is set to in Open.
            int grpid = Next();
            Sql("insert into labgroup (grpid, groupname) values (@grpid, @name)", new { grpid, name = "Dept " + grpid });
            return grpid;
        }

        /// <summary>A lab service of the department with one parameter; returns the service id.</summary>
        public static int Service(int grpid, string particular, string min, string max)
        {
            int servid = Next();
            // The service name includes its id so that names stay distinct across runs. The rate
            // is fixed at 100, matching the bill's amount.
            Sql("insert into service (servid, servname, grpid, rate) values (@servid, @name, @grpid, 100)", new { servid, name = particular + " test " + servid, grpid });
            // Exactly one parameter is defined per service, with serial 1. Null min and max, as in
            // the culture test, give a parameter with no range.
            Sql("insert into labdetail (servid, particular, minvalue, maxvalue, unit, datatype, serial) values (@servid, @particular, @min, @max, 'u', 1, 1)",
                new { servid, particular, min, max });
            return servid;
        }

        /// <summary>The bill of the patient's services with its result rows, the samples collected today.</summary>
        public static string Bill(int hospid, params int[] servids)
        {
            // The telephone is 98 followed by the hospid, and the report test checks it in the
            // contact column. A patient billed more than once keeps a single member row.
            Sql("insert into member (hospid, pname, address, telephone, sex, age) values (@hospid, @pname, 'Pokhara', @telephone, 'Male', 40) on conflict do nothing",
                new { hospid, pname = "Patient " + hospid, telephone = "98" + hospid });
            // The LR prefix followed by a counter value gives a bill number that is unique per
            // run.
            string inv_no = "LR" + Next();
            Sql("insert into opdbill (inv_no, firm, ddate, hospid, age, amount, userid) values (@inv_no, 1, @ddate, @hospid, 40, 100, 1)",
                new { inv_no, ddate = DateTime.Now, hospid });
            foreach (int servid in servids)
            {
                // Each service line starts with its sample collected, so the request appears at
                // once in the entry list. One test clears this flag afterwards to show the
                // opposite case.
                Sql("insert into opdrec (inv_no, servid, rate, amount, sample_collected, sample_no, sample_date, sample_userid) values (@inv_no, @servid, 100, 100, true, '1', @ddate, 1)",
                    new { inv_no, servid, ddate = DateTime.Now });
                // Copies every parameter row of the service into testreq, taking the parameter's
                // sn as the row id. The form's result grid and the range flags are built from
                // these rows.
                Sql("insert into testreq (id, ddate, inv_no, hospid, servid, particular, sex, minvalue, maxvalue, unit, datatype, serial) " +
                    "select sn, @ddate, @inv_no, @hospid, servid, particular, sex, minvalue, maxvalue, unit, datatype, serial from labdetail where servid = @servid",
                    new { ddate = DateTime.Now, inv_no, hospid, servid });
            }
            return inv_no;
        }

        public static LabReportEntryfrm Open(bool entry, bool verify, bool report, int grpid, string inv_no)
        {
            // The mode flags are static and are set before the form is created, so the new form
            // opens in the chosen mode.
            LabReportEntryfrm.entry = entry;
            LabReportEntryfrm.verify = verify;
            LabReportEntryfrm.report = report;
            var f = new LabReportEntryfrm();
            f.Show();
            // The department, search text and Show click narrow the list to the bill just created,
            // so tests can expect a single row or none.
            Session.Find<ComboBox>(f, "cbogroup").SelectedValue = grpid;
            Session.Find<TextBox>(f, "txtsearch").Text = inv_no;
            Session.Find<Button>(f, "btnshow").PerformClick();
            return f;
        }

        public static DataGridViewRow[] Rows(Form f, string grid)
        {
            return Session.Find<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().ToArray();
        }

        public static DataGridViewRow Test(Form f, string particular)
        {
            // Finds the parameter row by its name and makes it the grid's current cell. Later
            // note, graph and culture buttons act on the current test, so this call also selects
            // it.
            var g = Session.Find<DataGridView>(f, "dgvtest");
            var row = Rows(f, "dgvtest").First(r => (string)r.Cells["particular"].Value == particular);
            g.CurrentCell = row.Cells["particular"];
            return row;
        }

        /// <summary>The report document the report screen built; the screen is closed.</summary>
        public static CrystalDecisions.CrystalReports.Engine.ReportDocument Report()
        {
            // Report windows are closed first. The shared document still holds the data source set
            // by the last print, count or graph.
            foreach (var r in Application.OpenForms.OfType<Account.ReportTools>().ToList()) r.Close();
            return ReportObjectLink.CrystalRerportDocument;
        }
    }

    public class LabReportTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the login and the date range are set
        /// before every test. The range covers the last 30 days up to today, which includes bills
        /// dated now.
        /// </summary>
        public LabReportTests()
        {
            LabData.Login();
            DatabaseConnection.gInitDt = DateTime.Today.AddDays(-30);
            DatabaseConnection.gFinalDt = DateTime.Today;
        }

        [Fact]
        public void EntryStoresResultsFlagsOutOfRangeAndDoneTakesTheRequestOffTheList()
        {
            int grpid = LabReportData.Department();
            int hb = LabReportData.Service(grpid, "Haemoglobin", "12", "16");
            int wbc = LabReportData.Service(grpid, "WBC", "4000", "11000");
            string inv_no = LabReportData.Bill(LabReportData.Next(), hb, wbc);
            using (var f = LabReportData.Open(true, false, false, grpid, inv_no))
            {
                // The freshly billed request is the only row in the entry list.
                Assert.Equal(inv_no, LabReportData.Rows(f, "dgvlist").Single().Cells["inv_no"].Value);
                Assert.Equal(2, LabReportData.Rows(f, "dgvtest").Length);
                LabReportData.Test(f, "Haemoglobin").Cells["result"].Value = "18.5";
                LabReportData.Test(f, "WBC").Cells["result"].Value = "5000";
                LabReportData.Test(f, "WBC").Cells["remarks"].Value = "repeated";
                // 18.5 is above the 16 maximum, so the flag is H. WBC 5000 lies between 4000 and
                // 11000, so its flag is empty. Flags are expected as soon as the result cells
                // change, before any save.
                Assert.Equal("H", LabReportData.Test(f, "Haemoglobin").Cells["flag"].Value);
                Assert.Equal("", LabReportData.Test(f, "WBC").Cells["flag"].Value);
                // Haemoglobin is selected again so that the test note is stored on its line, as
                // checked below.
                LabReportData.Test(f, "Haemoglobin");
                Session.Find<TextBox>(f, "txttestnote").Text = "fasting sample";
                // The test note is stored per service line in opdrec, while the footer goes once
                // on the bill in opdbill.
                Session.Find<Button>(f, "btntestnote").PerformClick();
                Session.Find<TextBox>(f, "txtfooter").Text = "checked twice";
                Session.Find<Button>(f, "btnfooter").PerformClick();
                // Marking the request done removes it from the entry list.
                Session.Find<Button>(f, "btndone").PerformClick();
                Assert.Empty(LabReportData.Rows(f, "dgvlist"));
            }
            // The abnormal column follows the flag: true for the H result, false for the in-range
            // WBC.
            Assert.Equal("18.5 H true", LabReportData.Value<string>("select result || ' ' || flag || ' ' || abnormal from testreq where inv_no = @inv_no and servid = @hb", new { inv_no, hb }));
            Assert.Equal("5000 repeated false", LabReportData.Value<string>("select result || ' ' || remarks || ' ' || abnormal from testreq where inv_no = @inv_no and servid = @wbc", new { inv_no, wbc }));
            Assert.Equal("fasting sample", LabReportData.Value<string>("select testnote from opdrec where inv_no = @inv_no and servid = @hb", new { inv_no, hb }));
            Assert.Equal("checked twice", LabReportData.Value<string>("select footer from opdbill where inv_no = @inv_no", new { inv_no }));
            // Both service lines are marked done with result_userid 1.
            Assert.Equal(2, LabReportData.Value<int>("select count(*) from opdrec where inv_no = @inv_no and done and result_userid = 1", new { inv_no }));
        }

        [Fact]
        public void VerificationThenReportHoldsResultsFlagAndPatientAndMarksReported()
        {
            int grpid = LabReportData.Department();
            int hb = LabReportData.Service(grpid, "Haemoglobin", "12", "16");
            int sugar = LabReportData.Service(grpid, "Sugar", "70", "110");
            int hospid = LabReportData.Next();
            string inv_no = LabReportData.Bill(hospid, hb, sugar);
            int refid = LabReportData.Next();
            LabReportData.Sql("insert into referer (refid, referer, patho) values (@refid, @name, true)", new { refid, name = "Dr Patho " + refid });
            using (var f = LabReportData.Open(true, false, false, grpid, inv_no))
            {
                LabReportData.Test(f, "Haemoglobin").Cells["result"].Value = "10";
                LabReportData.Test(f, "Sugar").Cells["result"].Value = "90";
                // Done All completes every line of the bill at once, which moves the request into
                // the verification list.
                Session.Find<Button>(f, "btndoneall").PerformClick();
            }
            using (var f = LabReportData.Open(false, true, false, grpid, inv_no))
            {
                // The Done button is hidden in verification mode.
                Assert.False(Session.Find<Button>(f, "btndone").Visible);
                Assert.Equal(inv_no, LabReportData.Rows(f, "dgvlist").Single().Cells["inv_no"].Value);
                // The pathologist is chosen from referers inserted with the patho flag set, and
                // the choice is stored on each line when it is verified.
                Session.Find<ComboBox>(f, "cbopathologist").SelectedValue = refid;
                Session.Find<Button>(f, "btnverify").PerformClick();
                Assert.Empty(LabReportData.Rows(f, "dgvlist"));
            }
            Assert.Equal(2, LabReportData.Value<int>("select count(*) from opdrec where inv_no = @inv_no and verified and verify_userid = 1 and pathologist = @refid", new { inv_no, refid }));
            using (var f = LabReportData.Open(false, false, true, grpid, inv_no))
            {
                Assert.Equal(inv_no, LabReportData.Rows(f, "dgvlist").Single().Cells["inv_no"].Value);
                Session.Find<Button>(f, "btnprint").PerformClick();
                var rows = ((DataTable)LabReportData.Report().DataSource).Rows.Cast<DataRow>().ToList();
                // Rows are sorted because their order is not fixed. Haemoglobin 10 is below the 12
                // minimum, so its flag is L. Sugar 90 has no flag, which leaves a trailing space
                // in its line.
                Assert.Equal(new[] { "Haemoglobin 10 L", "Sugar 90 " }, rows.Select(r => r["particular"] + " " + r["result"] + " " + r["flag"]).OrderBy(s => s).ToArray());
                Assert.All(rows, r => Assert.Equal("Patient " + hospid, r["pname"]));
                // Patient name and contact come from the member row that Bill inserted.
                Assert.All(rows, r => Assert.Equal("98" + hospid, r["contact"]));
            }
            Assert.Equal(2, LabReportData.Value<int>("select count(*) from opdrec where inv_no = @inv_no and reported and report_userid = 1", new { inv_no }));
        }

        [Fact]
        public void CultureGrowthAndAntibioticsAreStoredAndReported()
        {
            int grpid = LabReportData.Department();
            // A culture parameter has no range, so flags never apply to it. The growth panel and
            // antibiotic panel carry its result instead.
            int culture = LabReportData.Service(grpid, "Urine culture", null, null);
            string inv_no = LabReportData.Bill(LabReportData.Next(), culture);
            string bacteria = "E. coli " + inv_no;
            // Registers a bacterium with a run-unique name, so the assertion below can find it
            // among the form's bacteria choices.
            HospitalFunctions.sp_BiacteriaSetup(bacteria, "Positive");
            using (var f = LabReportData.Open(true, false, false, grpid, inv_no))
            {
                Assert.Contains(bacteria, Session.Find<ComboBox>(f, "cbobacteria").Items.Cast<string>());
                // Selects the culture line, so the growth and antibiotic entries below are stored
                // against it.
                LabReportData.Test(f, "Urine culture");
                Session.Find<CheckBox>(f, "chkgrowth").Checked = true;
                Session.Find<ComboBox>(f, "cbobacteria").Text = bacteria;
                Session.Find<TextBox>(f, "txtpattern").Text = "Heavy";
                Session.Find<TextBox>(f, "txtculturerem").Text = "10^5 cfu/ml";
                Session.Find<Button>(f, "btnculture").PerformClick();
                foreach (var a in new[] { "Amikacin", "Ciprofloxacin", "Nitrofurantoin" })
                {
                    Session.Find<ComboBox>(f, "cboantibiotic").Text = a;
                    Session.Find<ComboBox>(f, "cbotype").SelectedItem = a == "Amikacin" ? "Sensitive" : "Resistant";
                    Session.Find<Button>(f, "btnantiadd").PerformClick();
                }
                var anti = Session.Find<DataGridView>(f, "dgvanti");
                // Making Nitrofurantoin's cell current picks the row that the delete button
                // removes.
                anti.CurrentCell = LabReportData.Rows(f, "dgvanti").First(r => (string)r.Cells["antibiotics"].Value == "Nitrofurantoin").Cells["antibiotics"];
                Session.Find<Button>(f, "btnantidel").PerformClick();
                Assert.Equal(new[] { "Amikacin Sensitive", "Ciprofloxacin Resistant" }, LabReportData.Rows(f, "dgvanti").Select(r => r.Cells["antibiotics"].Value + " " + r.Cells["type"].Value).ToArray());
                Session.Find<Button>(f, "btndone").PerformClick();
            }
            int sn = LabReportData.Value<int>("select sn from testreq where inv_no = @inv_no", new { inv_no });
            var stored = HospitalFunctions.sp_TestReqSelectById(inv_no, sn);
            // The growth flag is read back as the text True, along with the bacterium, pattern and
            // remarks.
            Assert.Equal(new[] { "True", bacteria, "Heavy", "10^5 cfu/ml" }, new[] { stored.bacterial_growth, stored.isolated_bacteria, stored.growth_pattern, stored.remarks });
            // The test verifies through the procedure directly, skipping the verification screen,
            // so the request reaches the report list.
            LabFunction.sp_opdrecVerfiedUpdateById(inv_no, culture.ToString(), "1");
            using (var f = LabReportData.Open(false, false, true, grpid, inv_no))
            {
                Session.Find<Button>(f, "btnprint").PerformClick();
                var report = LabReportData.Report();
                Assert.Equal(bacteria, ((DataTable)report.DataSource).Rows[0]["isolated_bacteria"]);
                // The antibiotic list goes to the AntibioticsList subreport, and it holds only the
                // two that were not deleted.
                var lines = ((DataTable)report.Subreports["AntibioticsList"].DataSource).Rows.Cast<DataRow>();
                Assert.Equal(new[] { "Amikacin Sensitive", "Ciprofloxacin Resistant" }, lines.Select(r => r["antibiotics"] + " " + r["type"]).ToArray());
            }
        }

        [Fact]
        public void RequestsWaitInTheListOfTheirStepOnly()
        {
            int grpid = LabReportData.Department();
            int hb = LabReportData.Service(grpid, "Haemoglobin", "12", "16");
            string inv_no = LabReportData.Bill(LabReportData.Next(), hb);
            // With the sample marked not collected, the request stays out of the entry list.
            LabReportData.Sql("update opdrec set sample_collected = false where inv_no = @inv_no", new { inv_no });
            using (var f = LabReportData.Open(true, false, false, grpid, inv_no))
                Assert.Empty(LabReportData.Rows(f, "dgvlist"));
            LabReportData.Sql("update opdrec set sample_collected = true where inv_no = @inv_no", new { inv_no });
            // After collection the request is still not done, so it stays out of both the
            // verification list and the report list.
            using (var f = LabReportData.Open(false, true, false, grpid, inv_no))
                Assert.Empty(LabReportData.Rows(f, "dgvlist"));
            using (var f = LabReportData.Open(false, false, true, grpid, inv_no))
                Assert.Empty(LabReportData.Rows(f, "dgvlist"));
            // Verifying a line that is not done leaves it unverified, as the count of 0 below
            // shows.
            LabFunction.sp_opdrecVerfiedUpdateById(inv_no, hb.ToString(), "1");
            Assert.Equal(0, LabReportData.Value<int>("select count(*) from opdrec where inv_no = @inv_no and verified", new { inv_no }));
        }

        [Fact]
        public void GraphShowsThePatientsResultsOverTimeAndCountGivesTestsPerService()
        {
            int grpid = LabReportData.Department();
            int hb = LabReportData.Service(grpid, "Haemoglobin", "12", "16");
            int hospid = LabReportData.Next();
            foreach (var result in new[] { "11", "13.5" })
            {
                string bill = LabReportData.Bill(hospid, hb);
                // These procedure calls take one bill through result entry and Done without the
                // form. The last argument of sp_TestReqQueryUpdate names the column that is
                // written.
                LabFunction.sp_TestReqAllById(bill, "1");
                string sn = LabReportData.Value<int>("select sn from testreq where inv_no = @bill", new { bill }).ToString();
                LabFunction.sp_TestReqQueryUpdate(result, bill, sn, "", "", hb.ToString(), "result");
                LabFunction.sp_opdrecDoneAllUpdateById(bill, "1");
            }
            string inv_no = LabReportData.Bill(hospid, hb);
            // The third bill is not yet done and verified, so the report list is still empty for
            // it.
            using (var f = LabReportData.Open(false, false, true, grpid, inv_no))
                Assert.Empty(LabReportData.Rows(f, "dgvlist"));
            LabFunction.sp_opdrecDoneAllUpdateById(inv_no, "1");
            LabFunction.sp_opdrecVerfiedUpdateById(inv_no, hb.ToString(), "1");
            using (var f = LabReportData.Open(false, false, true, grpid, inv_no))
            {
                LabReportData.Test(f, "Haemoglobin");
                Session.Find<Button>(f, "btngraph").PerformClick();
                var graph = (DataTable)LabReportData.Report().DataSource;
                // The graph lists the patient's Haemoglobin results across bills in order. The
                // third bill has no result entered, so its value is null.
                Assert.Equal(new[] { "11", "13.5", null }, graph.Rows.Cast<DataRow>().Select(r => r["result"] as string).ToArray());
                Session.Find<Button>(f, "btncount").PerformClick();
                var count = (DataTable)LabReportData.Report().DataSource;
                // All three bills of the service fall inside the constructor's date range, so the
                // count for this service is 3.
                Assert.Equal(3, count.Rows.Cast<DataRow>().Where(r => (int)r["servid"] == hb).Select(r => (int)r["cnt"]).Single());
            }
        }

        [Fact]
        public void AResultGoesOnlyIntoTheResultField()
        {
            // The column argument is expected to accept only result. Naming another column such as
            // minvalue makes the database call fail with a SqlException before any row is changed.
            Assert.Throws<SqlException>(() => LabFunction.sp_TestReqQueryUpdate("1", "X", "1", "", "", "1", "minvalue"));
        }
    }
}
