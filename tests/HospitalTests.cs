/*
 * Drives the hospital in-patient screens end to end against a live database. Each test inserts a
 * fresh patient and admission with Admit, answers the admission search in advance with Pick, shows
 * a screen, fills its controls by name and clicks its buttons. Confirmation boxes are answered by
 * a polling timer that Messages sets up before the click that opens them, because those boxes
 * block until they are closed. Results are read back through the screen's grids, the report data
 * source and the stored-procedure wrappers.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Account;
using Account.Hospital;
using Dapper;
using EntityDataProjects;
using Xunit;

namespace Tests
{
    public class HospitalTests
    {
        /// <summary>
        /// Seeds admission numbers from the clock so separate runs start apart. Ticks count
        /// 100-nanosecond steps, so dividing by 10,000,000 gives whole seconds. The modulo keeps
        /// the value below 100,000,000, and multiplying by ten keeps the largest seed, 999,999,990,
        /// inside an int.
        /// </summary>
        static int next = (int)(DateTime.Now.Ticks / 10000000 % 100000000) * 10;

        /// <summary>A patient and an admission, inserted as the hospital's admission program keeps them.</summary>
        internal static int Admit(string pname)
        {
            // Every test starts with Admit, so the login always runs before any screen or query in
            // that test.
            Session.Login();
            // The counter is pre-incremented, so the first admission is one above the seed. The
            // same number serves as hospid and ipdno, and its value modulo 1000 gives the bed
            // number.
            int ipdno = ++next;
            using (var con = new SqlConnection(DatabaseConnection.DataBase.ConnectionString))
            {
                con.Execute("insert into member (hospid, pname, address, telephone, sex, age) values (@hospid, @pname, 'Kathmandu', '9800000000', 'Female', 52)",
                    new { hospid = ipdno, pname });
                // The bed is named B plus the admission number modulo 1000, so admission
                // 1234567890 gets B890. The conflict clause lets admissions whose bed names
                // coincide reuse one bed row.
                con.Execute("insert into bed (bedno, ward) values (@bedno, 'Eye Ward') on conflict do nothing", new { bedno = "B" + ipdno % 1000 });
                con.Execute("insert into ipd (ipdno, hospid, ddate, bedno, ageday, pf, eye, surgery_name) values (@ipdno, @ipdno, @ddate, @bedno, 52, 'Paying', 'Right', 'SICS')",
                    new { ipdno, ddate = DateTime.Today, bedno = "B" + ipdno % 1000 });
            }
            // Tests hand this number to Pick and compare screen fields and stored rows against it.
            return ipdno;
        }

        /// <summary>Answers the in-patient search the way a user would: types the number and closes on the row.</summary>
        internal static void Pick(int ipdno)
        {
            // Hands Session.Answer a callback for the search form that types the number into
            // txtsearch and then closes the form. The tests call this just before showing a
            // screen, and that screen's fields then hold the picked admission.
            Session.Answer<IpdSeekfrm>(f => { Session.Find<TextBox>(f, "txtsearch").Text = ipdno.ToString(); f.Close(); });
        }

        /// <summary>Answers the message boxes the code opens next, in order, by clicking the named buttons.</summary>
        internal static void Messages(params string[] buttons)
        {
            // Boxes already clicked are remembered so the same box is not answered twice. The
            // count of answered boxes also selects the next button in the list.
            var answered = new System.Collections.Generic.List<Form>();
            // A Windows Forms timer ticks on the UI thread, and the modal box's message loop keeps
            // it ticking while the test's PerformClick waits. For that reason Messages must be
            // called before the click that opens the boxes.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Finds the box by its type name among the visible open forms. If no box is open
                // yet, the tick returns and tries again 100 ms later.
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "MessageBoxForm" && !answered.Contains(x));
                if (f == null) return;
                answered.Add(f);
                // Ampersands are stripped because they mark keyboard mnemonics, so the text &Yes
                // matches Yes. A name with no matching button makes First throw inside the tick.
                var b = f.Controls.OfType<Button>().First(x => x.Text.Replace("&", "") == buttons[answered.Count - 1]);
                // The timer is stopped and disposed before the last click, so no box after the
                // given list is answered.
                if (answered.Count == buttons.Length) { timer.Stop(); timer.Dispose(); }
                b.PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Short alias for Session.Find, so a test reads as a lookup of the control by its name.
        /// </summary>
        static T C<T>(Control f, string name) where T : Control { return Session.Find<T>(f, name); }

        /// <summary>
        /// Sets control texts from alternating name and value pairs. For example, ("txtpulse",
        /// "72", "txttime", "08:00") sets two boxes. An odd count throws IndexOutOfRangeException
        /// when the last name has no value.
        /// </summary>
        static void Fill(Control f, params string[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2)
                C<Control>(f, pairs[i]).Text = pairs[i + 1];
        }

        [Fact]
        public void NurseDailyRecordSavesEntriesListsAndPrintsThem()
        {
            int ipdno = Admit("Nurse Patient " + next);
            Pick(ipdno);
            using (var f = new NurseDailyRecord())
            {
                f.Show();
                // The admission and bed numbers come from the picked admission, which shows that
                // Pick reached the screen before anything is entered.
                Assert.Equal(ipdno.ToString(), C<TextBox>(f, "txtipdno").Text);
                Assert.Equal("B" + ipdno % 1000, C<TextBox>(f, "txtbedno").Text);
                Fill(f, "txtbp_high", "120", "txtbp_low", "80", "txttemp", "98.6", "txtpulse", "72", "txtresp", "18", "txtspo2", "97",
                    "txtobservation", "Comfortable", "txttreatment", "Tab Paracetamol", "txtinitial", "RK", "txttime", "08:00");
                // Each save opens two boxes: a confirmation answered Yes, then an acknowledgement
                // answered OK.
                Messages("Yes", "OK");
                C<Button>(f, "btnsave").PerformClick();
                // Only three fields are refilled for the second entry. The assertions below expect
                // the other fields, such as blood pressure and temperature, to be stored as zero
                // rather than carried over.
                Fill(f, "txtpulse", "80", "txtobservation", "Pain in eye", "txttime", "14:00");
                Messages("Yes", "OK");
                C<Button>(f, "btnsave").PerformClick();

                var grid = C<DataGridView>(f, "dataGridView1");
                // Both saved entries appear in the grid straight after saving, in the order they
                // were entered.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Comfortable", grid.Rows[0].Cells["col_observation_problem"].Value);
                Assert.Equal(0, grid.Rows[1].Cells["col_bp_high"].Value);

                C<Button>(f, "btnprint").PerformClick();
                // Printing leaves the report's data source holding the selected records, so stored
                // values can be checked without reading the rendered report.
                var rows = (System.Collections.Generic.List<sp_NurseDailyRecordSelect_Result>)ReportObjectLink.CrystalRerportDocument.DataSource;
                Assert.Equal(new[] { "08:00", "14:00" }, rows.Select(r => r.billtime));
                Assert.Equal(98.6m, rows[0].temp);
                Assert.Equal(0m, rows[1].temp);
                // Report windows are closed here so they do not stay open into later tests.
                foreach (var r in Application.OpenForms.OfType<Account.ReportTools>().ToList()) r.Close();
            }
        }

        [Fact]
        public void NurseDailyRecordAnsweredNoStoresNothing()
        {
            int ipdno = Admit("Nurse No " + next);
            Pick(ipdno);
            using (var f = new NurseDailyRecord())
            {
                f.Show();
                Fill(f, "txtpulse", "72", "txtobservation", "Not to be kept");
                // Answering No to the confirmation is expected to skip the save and its
                // acknowledgement, so only one button is queued.
                Messages("No");
                C<Button>(f, "btnsave").PerformClick();
                Assert.Equal(0, C<DataGridView>(f, "dataGridView1").Rows.Count);
            }
            // Checks the stored records directly, because an empty grid alone does not show that
            // nothing was written.
            Assert.Empty(HospitalFunctions.sp_NurseDailyRecordSelect(ipdno));
        }

        /// <summary>
        /// Reopens the history screen on the admission and returns each grid row as a caption and
        /// detail pair, leaving out the blank new-row line. The tests use it to read back what a
        /// save stored.
        /// </summary>
        static string[][] History(int ipdno)
        {
            Pick(ipdno);
            using (var f = new InpatientHistoryRecord())
            {
                f.Show();
                return C<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => new[] { (string)r.Cells["caption"].Value, (string)r.Cells["detail"].Value }).ToArray();
            }
        }

        [Fact]
        public void HistoryRecordSavesRowsAndASecondSaveReplacesThem()
        {
            int ipdno = Admit("History Patient " + next);
            Pick(ipdno);
            using (var f = new InpatientHistoryRecord())
            {
                f.Show();
                var grid = C<DataGridView>(f, "dataGridView1");
                // Rows are added straight to the grid, whose first two columns take the caption
                // and the detail.
                grid.Rows.Add("Chief complaint", "Blurred vision, right eye");
                grid.Rows.Add("Past history", "Diabetic for 5 years");
                Messages("Yes", "OK");
                C<Button>(f, "btnsave").PerformClick();
            }
            var rows = History(ipdno);
            Assert.Equal(new[] { "Chief complaint", "Past history" }, rows.Select(r => r[0]));
            Assert.Equal("Diabetic for 5 years", rows[1][1]);

            Pick(ipdno);
            using (var f = new InpatientHistoryRecord())
            {
                f.Show();
                var grid = C<DataGridView>(f, "dataGridView1");
                // The first row is removed and the other is edited before saving. After the save
                // only the edited row remains, which shows that a save replaces the stored rows
                // instead of adding to them.
                grid.Rows.RemoveAt(0);
                grid.Rows[0].Cells["detail"].Value = "Diabetic for 6 years";
                Messages("Yes", "OK");
                C<Button>(f, "btnsave").PerformClick();
            }
            rows = History(ipdno);
            Assert.Single(rows);
            Assert.Equal(new[] { "Past history", "Diabetic for 6 years" }, rows[0]);
        }

        [Fact]
        public void HistoryRecordAnsweredNoStoresNothing()
        {
            int ipdno = Admit("History No " + next);
            Pick(ipdno);
            using (var f = new InpatientHistoryRecord())
            {
                f.Show();
                C<DataGridView>(f, "dataGridView1").Rows.Add("Chief complaint", "Not to be kept");
                Messages("No");
                C<Button>(f, "btnsave").PerformClick();
            }
            Assert.Empty(History(ipdno));
        }

        [Fact]
        public void IntakeOutputEntrySavesAndListsBoth()
        {
            int ipdno = Admit("Intake Patient " + next);
            Pick(ipdno);
            using (var f = new IntakeOutputEntry())
            {
                f.Show();
                Fill(f, "txttime", "07:00", "txtoral_type", "Water", "txtoral_amount", "200", "txtintravenous_type", "NS", "txtintravenous_amount", "500");
                Messages("Yes", "OK");
                C<Button>(f, "btnintake").PerformClick();
                Fill(f, "txttime", "09:00", "txttube_type", "Milk", "txttube_amount", "150");
                Messages("Yes", "OK");
                C<Button>(f, "btnintake").PerformClick();
                Fill(f, "txttime", "10:00", "txturina", "300", "txtvomit", "50");
                Messages("Yes", "OK");
                C<Button>(f, "btnoutput").PerformClick();
                Fill(f, "txttime", "12:00", "txturina", "250");
                // The 12:00 output is declined, so the expected output list holds 300 and 200 but
                // not 250.
                Messages("No");
                C<Button>(f, "btnoutput").PerformClick();
                Fill(f, "txttime", "13:00", "txturina", "200", "txtsuction", "20");
                Messages("Yes", "OK");
                C<Button>(f, "btnoutput").PerformClick();

                var intake = C<DataGridView>(f, "dgvintake");
                // The two intake saves give two rows. The second save filled only the tube fields,
                // so its row shows 150 as the tube amount.
                Assert.Equal(2, intake.Rows.Count);
                Assert.Equal("Water", intake.Rows[0].Cells["col_oral_type"].Value);
                Assert.Equal("150", intake.Rows[1].Cells["col_tube_amount"].Value);
                var output = C<DataGridView>(f, "dgvoutput");
                Assert.Equal(new[] { "300", "200" }, output.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["col_ourina"].Value));
            }
        }

        [Fact]
        public void AdmissionFormSavesTheRecordAndShowsItAgain()
        {
            string name = "Admission Patient " + next;
            int ipdno = Admit(name);
            // ICD codes are made unique per admission from its last five digits, so ipdno
            // 1234567890 gives H25.67890 and E11.67890. The group id reuses the admission number.
            string code1 = "H25." + ipdno % 100000, code2 = "E11." + ipdno % 100000;
            using (var con = new SqlConnection(DatabaseConnection.DataBase.ConnectionString))
            {
                con.Execute("insert into icdcodegroup (icdgroup, particular) values (@g, @p)", new { g = ipdno, p = "Eye group " + ipdno });
                con.Execute("insert into icdcode (icdcode, particular, icdgroup) values (@c1, 'Senile cataract', @g), (@c2, 'Diabetes', @g)", new { c1 = code1, c2 = code2, g = ipdno });
            }
            Pick(ipdno);
            using (var f = new IpdAdmissionForm())
            {
                f.Show();
                Assert.Equal(name, C<TextBox>(f, "txtpname").Text);
                Assert.Equal("Eye Ward", C<TextBox>(f, "txtward").Text);
                // Choosing the group is expected to fill the code lists with that group's codes
                // only, which is why exactly the two codes inserted above are counted.
                C<ComboBox>(f, "cboicdgroup").SelectedValue = ipdno;
                Assert.Equal(2, C<ComboBox>(f, "cboint_code1").Items.Count);
                C<ComboBox>(f, "cboint_code1").SelectedValue = code1;
                C<ComboBox>(f, "cboint_code2").SelectedValue = code2;
                Fill(f, "txtprovisional_diagnosis", "Cataract RE", "txtfinal_diagnosis", "Senile cataract RE", "txtoperative_procedure", "SICS with PCIOL",
                    "txtresult", "Improved", "txtremarks", "Review after a week");
                Messages("Yes", "OK");
                C<Button>(f, "btnsave").PerformClick();
            }
            Pick(ipdno);
            using (var f = new IpdAdmissionForm())
            {
                f.Show();
                Assert.Equal("Senile cataract RE", C<TextBox>(f, "txtfinal_diagnosis").Text);
                Assert.Equal("SICS with PCIOL", C<TextBox>(f, "txtoperative_procedure").Text);
                Assert.Equal("Improved", C<TextBox>(f, "txtresult").Text);
                Assert.Equal(code1, C<ComboBox>(f, "cboint_code1").Text);
                Assert.Equal(code2, C<ComboBox>(f, "cboint_code2").Text);
                // A code list left unchosen comes back empty when the screen is reopened.
                Assert.Equal("", C<ComboBox>(f, "cboint_code3").Text);
            }
        }

        [Fact]
        public void IpdSeekHandsBackThePickedAdmission()
        {
            string name = "Sita Seek " + next;
            int ipdno = Admit(name);
            Pick(ipdno);
            // The search form is shown on its own here. The static fields it sets afterwards hold
            // the picked admission's values, with age held as text.
            using (var f = new IpdSeekfrm())
                f.ShowDialog();
            Assert.Equal(ipdno, IpdSeekfrm.ipdno1);
            Assert.Equal(ipdno, IpdSeekfrm.hospid1);
            Assert.Equal(name, IpdSeekfrm.pname1);
            Assert.Equal("Kathmandu", IpdSeekfrm.address1);
            Assert.Equal("Female", IpdSeekfrm.sex1);
            Assert.Equal("52", IpdSeekfrm.age);
            Assert.Equal("Paying", IpdSeekfrm.pf);
            Assert.Equal("Right", IpdSeekfrm.eye);
            Assert.Equal("SICS", IpdSeekfrm.surgery_name);
        }

        [Fact]
        public void IpdSeekFindsByNameAndClearsWhenNothingMatches()
        {
            string name = "Zzseek" + next;
            int ipdno = Admit(name);
            // The name is typed in lower case, so finding the patient shows that name matching
            // ignores case.
            Session.Answer<IpdSeekfrm>(f => { Session.Find<TextBox>(f, "txtsearch").Text = name.ToLower(); f.Close(); });
            using (var f = new IpdSeekfrm())
                f.ShowDialog();
            Assert.Equal(ipdno, IpdSeekfrm.ipdno1);
            Session.Answer<IpdSeekfrm>(f => { Session.Find<TextBox>(f, "txtsearch").Text = "no such patient " + ipdno; f.Close(); });
            using (var f = new IpdSeekfrm())
                f.ShowDialog();
            // When nothing matches, the fields are reset: the number to 0 and the age to an empty
            // string.
            Assert.Equal(0, IpdSeekfrm.ipdno1);
            Assert.Equal("", IpdSeekfrm.age);
        }
    }
}
