/*
 * Drives the lab sample collection screen, the database and the report link end to end against one
 * newly billed patient. The constructor logs in, creates two lab services with one parameter each,
 * and bills a new patient for both. It keeps the service ids, patient id, name and invoice number
 * in fields that every test reads. The helpers wrap the grid and button steps the tests repeat,
 * and read single values back by a SQL query keyed on the invoice. Each dialog answer is queued
 * with Reply or Answer before the click that raises the dialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Account;
using Account.Hospital;
using Account.Lab;
using Dapper;
using Xunit;

namespace Tests
{
    public class SampleCollectionTests
    {
        int haem, bio, hospid;
        string pname, inv_no;

        /// <summary>
        /// Runs again for each test, so every test gets its own services, patient and invoice, and
        /// none sees rows left by another.
        /// </summary>
        public SampleCollectionTests()
        {
            LabData.Login();
            haem = LabData.Service("CBC " + LabData.Next());
            LabData.Parameter(haem, "Haemoglobin", "12", "16");
            bio = LabData.Service("Sugar " + LabData.Next());
            LabData.Parameter(bio, "Glucose", "70", "110");
            // The same Next() value is both the hospital id and the suffix of the patient name, so
            // later searches can find this patient by that id.
            hospid = LabData.Next();
            pname = "Sample Patient " + hospid;
            inv_no = LabData.Bill(hospid, pname, haem, bio);
        }

        /// <summary>
        /// Returns the servid of every row in the pending-test grid, in grid order; the tests
        /// compare whole arrays, so order and count both matter.
        /// </summary>
        static string[] Tests(Form f)
        {
            return LabData.Rows(f, "dgvtest").Select(r => r.Cells["servid"].Value.ToString()).ToArray();
        }

        bool Listed(Form f, string grid)
        {
            return LabData.Rows(f, grid).Any(r => r.Cells["inv_no"].Value.ToString() == inv_no);
        }

        /// <summary>
        /// Typing the invoice number and pressing the invoice button narrows the bill grid to this
        /// one invoice, as the single-row check after it shows.
        /// </summary>
        void Choose(Form f)
        {
            LabData.Set(f, "txtinvno", inv_no);
            LabData.Click(f, "btninvoice");
        }

        /// <summary>
        /// Each service is selected and ticked separately; more than one id ticks several tests
        /// before a single save.
        /// </summary>
        void Tick(Form f, params int[] servids)
        {
            foreach (int servid in servids)
            {
                LabData.Pick(f, "dgvtest", "servid", servid);
                LabData.Click(f, "btntick");
            }
        }

        string Scalar(string sql, int servid = 0)
        {
            using (var con = new SqlConnection(DatabaseConnection.DataBase.ConnectionString))
                return con.ExecuteScalar<string>(sql, new { inv_no, servid });
        }

        [Fact]
        public void BillIsFoundCollectedPartlyListedAndUndone()
        {
            using (var f = new SampleCollectionEntryfrm())
            {
                f.Show();
                // closing the search without a choice lists nothing
                Session.Answer<PatientSearch>(p => p.Close());
                LabData.Click(f, "btnpatient");
                Assert.Equal(0, PatientSearch.hospid1);
                Assert.Empty(LabData.Rows(f, "dgvbill"));
                // The second answer picks this patient's row and double-clicks it, which the
                // screen treats as a choice; after it, the bill grid holds exactly this invoice
                // with both tests in billing order.
                Session.Answer<PatientSearch>(p =>
                {
                    LabData.Pick(p, "dataGridView1", "hospid", hospid);
                    AccountUi.Raise(Session.Find<DataGridView>(p, "dataGridView1"), "OnDoubleClick", EventArgs.Empty);
                });
                LabData.Click(f, "btnpatient");
                Assert.Equal(inv_no, LabData.Rows(f, "dgvbill").Single().Cells["inv_no"].Value);
                Assert.Equal(new[] { haem.ToString(), bio.ToString() }, Tests(f));

                LabData.Click(f, "btnperiod");
                Assert.True(Listed(f, "dgvbill"));

                Choose(f);
                Assert.Equal(inv_no, LabData.Rows(f, "dgvbill").Single().Cells["inv_no"].Value);
                // Only the haemoglobin test is ticked and the save is confirmed with Yes, so
                // afterwards just the glucose test is pending, the bill gets its lab number and
                // the collecting user is recorded.
                Tick(f, haem);
                LabData.Reply(DialogResult.Yes);
                LabData.Click(f, "btnsave");
                Assert.Equal(new[] { bio.ToString() }, Tests(f));
                Assert.Equal(inv_no, Scalar("select labno from opdbill where inv_no = @inv_no"));
                Assert.Equal("ADMIN", Scalar("select u.username::text from sample_collection c join userlist u on u.userid = c.userid where c.inv_no = @inv_no"));

                // Choosing the invoice again reloads from the database, proving the collected test
                // stays off the pending list.
                Choose(f);
                Assert.Equal(new[] { bio.ToString() }, Tests(f));

                LabData.Click(f, "btncollected");
                var row = LabData.Rows(f, "dgvcollected").Single(r => r.Cells["inv_no"].Value.ToString() == inv_no);
                Assert.Equal(haem, row.Cells["grpid"].Value);
                Assert.NotEqual("", row.Cells["sample_no"].Value.ToString());

                // Undoing the collection, confirmed with Yes, drops the invoice from the collected
                // list, puts both tests back as pending and leaves an undo flag set on the
                // collection rows.
                LabData.Pick(f, "dgvcollected", "inv_no", inv_no);
                LabData.Reply(DialogResult.Yes);
                LabData.Click(f, "btnundo");
                Assert.False(Listed(f, "dgvcollected"));
                Choose(f);
                Assert.Equal(new[] { haem.ToString(), bio.ToString() }, Tests(f));
                Assert.Equal("true", Scalar("select bool_or(undostatus)::text from sample_collection where inv_no = @inv_no"));
            }
        }

        [Fact]
        public void BarcodeLabelsHoldTheSampleNumberAndPatient()
        {
            using (var f = new SampleCollectionEntryfrm())
            {
                f.Show();
                Choose(f);
                // Both tests are collected together, so the pending grid ends empty and the label
                // report built from the collected row holds a single row.
                Tick(f, haem, bio);
                LabData.Reply(DialogResult.Yes);
                LabData.Click(f, "btnsave");
                Assert.Empty(Tests(f));
                LabData.Click(f, "btncollected");
                LabData.Pick(f, "dgvcollected", "inv_no", inv_no);
                LabData.Click(f, "btnbarcode");
            }
            // The report is read after the form is disposed; the asserts need the document that
            // the barcode button left behind.
            var doc = ReportObjectLink.CrystalRerportDocument;
            var label = ((DataTable)doc.DataSource).Rows.Cast<DataRow>().Single();
            // The label's sample number is compared with the one stored for the glucose test.
            string sample_no = Scalar("select sample_no from opdrec where inv_no = @inv_no and servid = @servid", bio);
            Assert.Equal(sample_no, label["sample_no"]);
            Assert.Equal(pname, label["pname"]);
            Assert.Equal(inv_no, label["inv_no"]);
            Assert.Equal("ZEBRA", doc.PrintOptions.PrinterName);
        }

        [Fact]
        public void NothingIsStoredWithoutATickOrWhenAnsweredNo()
        {
            string seen = null;
            using (var f = new SampleCollectionEntryfrm())
            {
                f.Show();
                Choose(f);
                // Saving with nothing ticked shows a message and stores nothing; the callback
                // captures the text passed to the dialog, which must equal the screen's caption.
                LabData.Reply(DialogResult.OK, m => seen = m);
                LabData.Click(f, "btnsave");
                Assert.Equal("Lab Sample Collection", seen);
                Tick(f, haem);
                // Answering No to the save confirmation keeps both tests pending; the database
                // checks after the form closes prove no test was marked collected and no lab
                // number was set.
                LabData.Reply(DialogResult.No);
                LabData.Click(f, "btnsave");
                Assert.Equal(2, Tests(f).Length);
            }
            Assert.Equal("0", Scalar("select count(*)::text from opdrec where inv_no = @inv_no and sample_collected"));
            Assert.Null(Scalar("select labno from opdbill where inv_no = @inv_no"));
        }

        /// <summary>
        /// Three callers take different argument types: the first takes a flag and dates as
        /// yyyy/MM/dd strings, the others take an int flag and DateTime values. All fill the same
        /// per-user temporary list that the listed lambda reads.
        /// </summary>
        [Fact]
        public void EveryCallerOfTheByDateListReachesTheSameProcedure()
        {
            string user = DatabaseConnection.gUserid.ToString();
            Func<bool> listed = () => LabFunction.sp_temp_OpdbillSampleCollectedByDateSelect(user, "", 0).Rows.Cast<DataRow>().Any(r => (string)r["inv_no"] == inv_no);
            DateTime today = DateTime.Today, past = DateTime.Today.AddDays(-400);

            LabFunction.sp_OpdbillSampleCollectedByDate("0", today.ToString("yyyy/MM/dd"), today.ToString("yyyy/MM/dd"), user);
            Assert.True(listed());
            // With the flag set to "1" this uncollected bill drops out; a range of today only
            // includes it, one 400 days back excludes it, and a range from that day to today
            // includes it again.
            LabFunction.sp_OpdbillSampleCollectedByDate("1", today.ToString("yyyy/MM/dd"), today.ToString("yyyy/MM/dd"), user);
            Assert.False(listed());

            EntityDataProjects.HospitalFunctions.sp_OpdbillSampleCollectedByDate(0, today, today, DatabaseConnection.gUserid);
            Assert.True(listed());
            EntityDataProjects.HospitalFunctions.sp_OpdbillSampleCollectedByDate(0, past, past, DatabaseConnection.gUserid);
            Assert.False(listed());

            Account.Function.HospitalFunction.sp_OpdbillSampleCollectedByDate(0, past, today, DatabaseConnection.gUserid);
            Assert.True(listed());
        }

        [Fact]
        public void MenuItemOpensTheScreen()
        {
            bool opened = false;
            // The answer handler records that the screen was opened and closes it at once, so the
            // menu click returns.
            Session.Answer<SampleCollectionEntryfrm>(f => { opened = true; f.Close(); });
            using (var main = new Mainmenufrm())
                LabData.MenuItem(main, "labSampleCollectionToolStripMenuItem").PerformClick();
            Assert.True(opened);
        }
    }
}
