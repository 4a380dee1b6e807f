/*
 * UI tests for the eye-clinic screens. Each test admits a patient through HospitalTests, shows a
 * real form, fills controls found by name with Session.Find, clicks its buttons and answers the
 * message boxes it raises. It then checks the rows handed to the report preview and the rows
 * stored in the database. Answering runs an action while a timer closes each message box in turn
 * and records its text in Seen, which Save and the tests read. Stored rows are counted over
 * separate connections so the shared DatabaseConnection.DataBase keeps the state the screens left
 * it in, and every preview is closed with CloseReports.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Account;
using Account.Eye;
using Dapper;
using EntityDataProjects;
using Xunit;

namespace Tests
{
    public class EyeTests
    {
        /// <summary>
        /// Message texts captured by Answering, in the order the boxes appeared; DatabaseTests uses
        /// it too, so each test clears it just before the action it checks.
        /// </summary>
        internal static readonly List<string> Seen = new List<string>();

        /// <summary>An admitted patient (HospitalTests.Admit), with the session's fiscal-year prefix as Loginfrm sets it.</summary>
        static int Patient(string name)
        {
            // The screens read gFyPref, gInitDt and gFinalDt from the statics, so they are set
            // after admission, giving a session period of the last 30 days through today.
            int ipdno = HospitalTests.Admit(name);
            DatabaseConnection.gFyPref = "83";
            DatabaseConnection.gInitDt = DateTime.Today.AddDays(-30);
            DatabaseConnection.gFinalDt = DateTime.Today;
            return ipdno;
        }

        /// <summary>
        /// Eight hex digits of a fresh GUID keep names from earlier runs and other tests apart, so
        /// a search or count by name finds only this test's rows.
        /// </summary>
        static string Unique(string name) => name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Runs act answering its message boxes (MessageBoxForm under Mono) in turn, then OK, noting their texts.</summary>
        internal static void Answering(Action act, params DialogResult[] results)
        {
            // Answers are used in order; once the queue is empty every further box gets OK.
            var queue = new Queue<DialogResult>(results);
            var done = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while act is
            // blocked inside a modal box's message loop and can close it; given Yes, the first box
            // gets Yes and any later ones OK.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // A box can still be listed in OpenForms on the next tick after its result is set,
                // so done keeps it from being answered or recorded twice.
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && !done.Contains(x) && x.GetType().Name == "MessageBoxForm");
                if (f == null) return;
                done.Add(f);
                // The text is read by reflection from the box's private msgbox_text field.
                Seen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                // Setting DialogResult on a modal form closes it and makes its ShowDialog return
                // that value.
                f.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
            };
            timer.Start();
            // The timer is disposed even if act throws, so it cannot answer the boxes of a later
            // test.
            try { act(); }
            finally { timer.Dispose(); }
        }

        static void PickPatient(Form form, int ipdno)
        {
            HospitalTests.Pick(ipdno);
            form.ActiveControl = Session.Find<TextBox>(form, "txtipdno");
        }

        static void Set(Form form, string box, string text) => Session.Find<Control>(form, box).Text = text;
        static void Click(Form form, string button) => Session.Find<Button>(form, button).PerformClick();
        /// <summary>
        /// Calls a private KeyDown handler by reflection with a null sender and the Return key, as
        /// pressing Enter in that control would; it throws if no handler has that name.
        /// </summary>
        static void Return(Form form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });

        /// <summary>Saves the form (Yes at the confirmation) and hands back the rows of the slip it previews.</summary>
        static List<T> Save<T>(Form form)
        {
            // The form first asks for confirmation, answered Yes, then reports success, answered
            // OK; the success text is matched exactly as the form writes it, and the preview's
            // DataSource is read after the click has built the report.
            Seen.Clear();
            Answering(() => Click(form, "button1"), DialogResult.Yes);
            Assert.Contains("Save Sucessfully", Seen);
            return Rows<T>(ReportObjectLink.CrystalRerportDocument.DataSource);
        }

        /// <summary>
        /// Cast throws if any item is not a T, so a preview of the wrong report type fails here.
        /// </summary>
        static List<T> Rows<T>(object source) => ((IEnumerable)source).Cast<T>().ToList();

        static void CloseReports()
        {
            // ToList takes a snapshot because closing a form removes it from Application.OpenForms
            // while it is being enumerated.
            foreach (var f in Application.OpenForms.OfType<global::Account.ReportTools>().ToList()) f.Close();
        }

        static int Count(string sql, object param)
        {
            // A connection of its own, built from the shared connection string, leaves the shared
            // connection open or closed as the screens left it.
            using (var con = new SqlConnection(DatabaseConnection.DataBase.ConnectionString))
                return con.ExecuteScalar<int>(sql, param);
        }

        [Fact]
        public void FollowUpIsSavedWithItsSurgeryRowsAndPrinted()
        {
            string name = Unique("Gita Follow");
            int ipdno = Patient(name);
            List<sp_eye_followupReport_Result> slip;
            using (var f = new EyeFollowUp())
            {
                f.Show();
                // Each surgery is added to the grid by the date picker's Enter handler before any
                // patient is picked, so the grid must hold both rows.
                Set(f, "txtsurgery_name", "SICS right");
                Return(f, "dt_surgery_date_KeyDown");
                Set(f, "txtsurgery_name", "Phaco left");
                Return(f, "dt_surgery_date_KeyDown");
                Assert.Equal(2, Session.Find<DataGridView>(f, "dataGridView1").Rows.Count);
                PickPatient(f, ipdno);
                Set(f, "txtsph_R", "+1.25");
                Set(f, "txtremarks", name);
                slip = Save<sp_eye_followupReport_Result>(f);
            }
            CloseReports();
            var r = Assert.Single(slip);
            // The number is the fiscal prefix 83, the kind code FL and seven more characters,
            // eleven in all.
            Assert.StartsWith("83FL", r.sn);
            Assert.Equal(11, r.sn.Length);
            Assert.Equal(ipdno, r.ipdno);
            Assert.Equal(name, r.pname);
            Assert.Equal("+1.25", r.sph_r);
            // Surgery and presenting vision are not typed for the patient in this test; the slip
            // is expected to carry these values.
            Assert.Equal("SICS", r.surgery);
            Assert.Equal("6/6", r.presenting_vision_r);
            // Both grid rows are stored as detail rows under the slip's number.
            Assert.Equal(2, Count("select count(*) from eye_followup_detail where sn = @sn", new { r.sn }));
            // the surgery rows carry codes of the ICD list
            Assert.Equal(2, Count("select count(*) from eye_followup_detail d join icdcode i on i.icdcode = d.icd_code where d.sn = @sn", new { r.sn }));
            // The save empties the current user's temporary detail rows, so the next follow-up
            // starts with an empty grid.
            Assert.Empty(EyeFunction.temp_eye_followup_detailSelect(DatabaseConnection.gUserid));
            // the number was drawn on the shared connection, which is left closed for the next helper
            Assert.Equal(System.Data.ConnectionState.Closed, DatabaseConnection.DataBase.State);
        }

        [Fact]
        public void IolSurgeryRecordIsSavedAndPrinted()
        {
            string name = Unique("Hari Iol");
            int ipdno = Patient(name);
            List<sp_EyeIOLSurgeryRecordReport_Result> slip;
            using (var f = new EyeIOLSurgeryRecord())
            {
                f.Show();
                PickPatient(f, ipdno);
                // The picker's value is kept to show that a bad date typed into txtdate leaves it
                // unchanged.
                var date = Session.Find<DateTimePicker>(f, "ddate").Value;
                Set(f, "txtdate", "2083/13/45");
                Seen.Clear();
                // txtdate_Leave is called by reflection with a null sender, as leaving the box
                // would; month 13 and day 45 make the text invalid, so exactly one Invalid Date
                // box appears and the text is rewritten in BS from the unchanged picker.
                Answering(() => f.GetType().GetMethod("txtdate_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }));
                Assert.Equal(new[] { "Invalid Date" }, Seen);
                Assert.Equal(date, Session.Find<DateTimePicker>(f, "ddate").Value);
                Assert.Equal(EyeFunction.ad2bs(date.Date), Session.Find<Control>(f, "txtdate").Text);
                Set(f, "txtcaseno", name);
                Session.Find<RadioButton>(f, "chkiol").Checked = true;
                slip = Save<sp_EyeIOLSurgeryRecordReport_Result>(f);
            }
            CloseReports();
            var r = Assert.Single(slip);
            Assert.StartsWith("83SR", r.sn);
            Assert.Equal(name, r.case_no);
            Assert.Equal(name, r.pname);
            // IOL is true because chkiol was checked; anesthesia type and assistant nurse are not
            // typed here, and the slip is expected to carry these values.
            Assert.True(r.IOL);
            Assert.Equal("Surgeon", r.anesthesia_type);
            Assert.NotEqual(0, r.asst_nurse);
            // Exactly one stored row for this patient shows the save ran once.
            Assert.Equal(1, Count("select count(*) from eyeiolsurgeryrecord where ipdno = @ipdno", new { ipdno }));
        }

        [Fact]
        public void PreOperativeRecordIsSavedAndPrinted()
        {
            string name = Unique("Maya Preop");
            int ipdno = Patient(name);
            List<sp_PreOperativeRecordReport_Result> slip;
            using (var f = new PreOperativeRecord())
            {
                f.Show();
                PickPatient(f, ipdno);
                Set(f, "txtadmit_for", name);
                Set(f, "txtbp", "120/80");
                Set(f, "txtk2", "44.5");
                Set(f, "txtaxis", "90");
                Session.Find<CheckBox>(f, "chkabnormal").Checked = true;
                slip = Save<sp_PreOperativeRecordReport_Result>(f);
                // the next patient starts without this one's K2, axis and scan result
                Assert.Equal("", Session.Find<TextBox>(f, "txtk2").Text);
                Assert.Equal("", Session.Find<TextBox>(f, "txtaxis").Text);
                Assert.False(Session.Find<CheckBox>(f, "chkabnormal").Checked);
            }
            CloseReports();
            var r = Assert.Single(slip);
            Assert.StartsWith("83PO", r.sn);
            Assert.Equal(name, r.admited_for);
            // pf and lens_status_R are not entered here; the slip is expected to carry Paying and
            // Clear for them.
            Assert.Equal("Paying", r.pf);
            Assert.Equal("Clear", r.lens_status_R);
            Assert.Equal(name, r.pname);
            Assert.Equal("44.5", r.k2);
        }

        [Fact]
        public void SavingWithoutAPatientIsRefused()
        {
            // The session is set up, but no patient is picked on any form.
            Patient(Unique("Nobody"));
            foreach (var f in new Form[] { new PreOperativeRecord(), new EyeIOLSurgeryRecord(), new EyeFollowUp(), new EyeMedicalRecord(), new EyePostOperativeRecord(), new EyeDischargeSummary() })
                using (f)
                {
                    f.Show();
                    Seen.Clear();
                    // No answers are given, so the box is closed with OK; a single Select Patient
                    // text means the form stopped before asking for confirmation.
                    Answering(() => Click(f, "button1"));
                    Assert.Equal(new[] { "Select Patient" }, Seen);
                }
        }

        [Fact]
        public void ARecordThatFailsToStoreIsNotReportedSavedAndKeepsItsEntries()
        {
            string name = Unique("Clash");
            int ipdno = Patient(name);
            foreach (var t in new[] { Tuple.Create<Form, string, string>(new EyeMedicalRecord(), "MR", "eye_medical_record"),
                Tuple.Create<Form, string, string>(new PreOperativeRecord(), "PO", "preOperativeRecord"),
                Tuple.Create<Form, string, string>(new EyePostOperativeRecord(), "PS", "eye_postoperativerecord") })
                using (var f = t.Item1)
                {
                    f.Show();
                    PickPatient(f, ipdno);
                    // another firm's record already holds the number this screen draws
                    string where = "firm=" + MyFunction.FillQuoted(DatabaseConnection.gfirmCode.ToString()) + " and fy=" + MyFunction.FillQuoted(DatabaseConnection.gFyPref);
                    // NewInvoice with the session firm and fiscal year in its filter gives the
                    // next number for the kind code; the blocking row uses firm -1, so it lies
                    // outside that filter and the next draw returns the same number.
                    string sn = MyFunction.NewInvoice(DatabaseConnection.gFyPref, DatabaseConnection.gfirmType, t.Item2, t.Item3, "sn", where);
                    LabReportData.Sql("insert into " + t.Item3 + " (sn, firm, fy) values (@sn, -1, @fy)", new { sn, fy = DatabaseConnection.gFyPref });
                    Seen.Clear();
                    try
                    {
                        // The save must throw out of the click after the Yes; no success box may
                        // appear, the patient name stays on the form, and only the blocking row
                        // holds the number.
                        Assert.ThrowsAny<Exception>(() => Answering(() => Click(f, "button1"), DialogResult.Yes));
                        Assert.DoesNotContain("Save Sucessfully", Seen);
                        Assert.Equal(name, Session.Find<TextBox>(f, "txtpname").Text);
                        Assert.Equal(1, Count("select count(*) from " + t.Item3 + " where sn = @sn", new { sn }));
                    }
                    finally { LabReportData.Sql("delete from " + t.Item3 + " where sn = @sn and firm = -1", new { sn }); }
                }
        }

        [Fact]
        public void MedicalRecordIsSavedWithItsListsAndPrinted()
        {
            string name = Unique("Sita Medical");
            int ipdno = Patient(name);
            List<sp_Eye_Medical_RecordReport_Result> slip;
            using (var f = new EyeMedicalRecord())
            {
                f.Show();
                // The ICD list is bound when the form is shown, before a patient is picked.
                Assert.NotEmpty(Rows<sp_icdcodeSelect_Result>(Session.Find<ComboBox>(f, "cboicd_code").DataSource));
                PickPatient(f, ipdno);
                Assert.Equal(name, Session.Find<TextBox>(f, "txtpname").Text);
                Set(f, "txtallergic", name);
                Session.Find<CheckBox>(f, "chkdiabetic").Checked = true;
                slip = Save<sp_Eye_Medical_RecordReport_Result>(f);
            }
            CloseReports();
            var r = Assert.Single(slip);
            Assert.StartsWith("83MR", r.sn);
            Assert.Equal(name, r.allergic);
            Assert.Equal(name, r.pname);
            Assert.True(r.diabetic);
            // Location and eye are not entered here; the slip is expected to carry 1 and Right.
            Assert.Equal(1, r.location);
            Assert.Equal("Right", r.eye);
            Assert.False(string.IsNullOrEmpty(r.icd_code));
            // The slip's description must be the Particular of the stored ICD code; Single also
            // fails if that code is listed twice.
            Assert.Equal(EyeFunction.icdcodeSelect().Single(o => o.icdcode == r.icd_code).Particular, r.icd_description);
        }

        [Fact]
        public void PostOperativeRecordIsSavedWithItsComplicationsAndPrinted()
        {
            string name = Unique("Ram Postop");
            int ipdno = Patient(name);
            List<sp_eye_postoperativerecordReport_Result> slip;
            using (var f = new EyePostOperativeRecord())
            {
                f.Show();
                var grid = Session.Find<DataGridView>(f, "dataGridView1");
                foreach (var c in new[] { "Corneal oedema", "Striate keratitis", "Iritis" })
                {
                    Set(f, "txtcomplication", c);
                    Click(f, "btnadd");
                }
                // Of the three complications added, removing the current row at index 1 drops the
                // second, leaving the first and third in entry order.
                grid.CurrentCell = grid.Rows[1].Cells["complication"];
                Click(f, "btnremove");
                Assert.Equal(2, grid.Rows.Count);
                PickPatient(f, ipdno);
                Set(f, "txtcause_va", name);
                slip = Save<sp_eye_postoperativerecordReport_Result>(f);
                // A successful save clears the grid for the next patient.
                Assert.Equal(0, grid.Rows.Count);
            }
            CloseReports();
            var r = Assert.Single(slip);
            Assert.StartsWith("83PS", r.sn);
            Assert.Equal(name, r.cause_va);
            Assert.Equal(name, r.pname);
            Assert.Equal("SICS", r.surgery);
            using (var con = new SqlConnection(DatabaseConnection.DataBase.ConnectionString))
                Assert.Equal(new[] { "Corneal oedema", "Iritis" },
                    con.Query<string>("select complication from eye_postoperativerecord_detail where sn = @sn order by id", new { r.sn }));
        }

        [Fact]
        public void AnsweringNoStoresNothing()
        {
            string name = Unique("No Save");
            int ipdno = Patient(name);
            using (var f = new EyeIOLSurgeryRecord())
            {
                f.Show();
                PickPatient(f, ipdno);
                Seen.Clear();
                // No answers the confirmation, so it must be the only box, and no row may be
                // stored for this patient.
                Answering(() => Click(f, "button1"), DialogResult.No);
            }
            Assert.Equal(new[] { "All Information Correct" }, Seen);
            Assert.Equal(0, Count("select count(*) from eyeiolsurgeryrecord where ipdno = @ipdno", new { ipdno }));
        }

        [Fact]
        public void ListTypeEntryIsOfferedByTheScreensUntilDeleted()
        {
            Patient(Unique("List"));
            string detail = Unique("Dilated");
            using (var f = new LensStatus())
            {
                f.Show();
                // The entry is made for the pupil type on the left side only.
                Session.Find<ComboBox>(f, "cbodetail_type").Text = "pupil";
                Session.Find<ComboBox>(f, "cboright_left").Text = "left";
                Set(f, "txtdetail", detail);
                Click(f, "btnadd");
                using (var p = new PreOperativeRecord())
                {
                    p.Show();
                    // A new PreOperativeRecord loads its lists when shown, so it must offer the
                    // entry in the left pupil list and not in the right.
                    Assert.Contains(detail, Rows<sp_lens_statusSelect_Result>(Session.Find<ComboBox>(p, "cbopupil_l").DataSource).Select(o => o.detail));
                    Assert.DoesNotContain(detail, Rows<sp_lens_statusSelect_Result>(Session.Find<ComboBox>(p, "cbopupil_r").DataSource).Select(o => o.detail));
                }
                var grid = Session.Find<DataGridView>(f, "dataGridView1");
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["detail"].Value == detail);
                grid.CurrentCell = row.Cells["detail"];
                // Yes confirms the delete; the entry must leave both the grid and the stored list.
                Answering(() => Click(f, "btndelete"), DialogResult.Yes);
                Assert.DoesNotContain(detail, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["detail"].Value));
            }
            Assert.DoesNotContain(detail, EyeFunction.LensStatusSelect("pupil", "left").Select(o => o.detail));
        }

        [Fact]
        public void HospitalEntitiesEyeImportsReachTheSameProcedures()
        {
            Patient(Unique("Imports"));
            var h = new HospitalEntities();
            // Each EF function import must return the same rows as the matching EyeFunction call,
            // compared by count or by key values in order.
            Assert.Equal(EyeFunction.icdcodegroupSelect().Count, h.sp_icdcodegroupSelect().Count());
            Assert.Equal(EyeFunction.RefererSelect().Select(o => o.refid), h.sp_RefererSelect(false).Select(o => o.refid));
            Assert.Equal(EyeFunction.eye_locationSelect().Select(o => o.location), h.sp_eye_locationSelect().Select(o => o.location));
            Assert.Equal(EyeFunction.eye_typeSelect().Select(o => o.eye_type), h.sp_eye_typeSelect().Select(o => o.eye_type));
            Assert.Equal(EyeFunction.ad2bs(DateTime.Today), h.sp_ad2bs(DateTime.Today).Single().bs_date);
            string sn = Unique("H");
            // A record inserted through the EF import, with the unique text as both number and
            // case number, must be found by the EyeFunction report for today.
            h.sp_eyeIOLSurgeryRecordInsert(sn, "T", 1, "", "", "", "", "", "", "", "", "", "", "", false, false, false, "", "", "",
                "surgery", "", 0, sn, true, false, 1, "", DateTime.Today, "", 1, 1);
            Assert.Equal(sn, EyeFunction.EyeIOLSurgeryRecordReport(DateTime.Today, DateTime.Today, "", sn).Single().case_no);
        }

        [Fact]
        public void FollowUpBookListsEachKindForItsPeriodAndReprintsTheSlip()
        {
            string name = Unique("Book");
            int ipdno = Patient(name);
            var day = new DateTime(2024, 3, 5);
            // Eleven GUID characters give a number no earlier run used.
            string sn = Guid.NewGuid().ToString("N").Substring(0, 11);
            // One record of each of the five kinds is stored with the same number for this patient
            // on the fixed day, so each kind lists exactly one row in a period that covers that
            // day.
            EyeFunction.EyeFollowupInsert(sn, 1, "T", day, "", day, ipdno, ipdno, "", day, false, "", "", "", "", "", "", "", "", "", "", "", "", "", "", -1, "");
            EyeFunction.eyeIOLSurgeryRecordInsert(sn, "T", 1, 1, "", day, "", ipdno, ipdno, "", "", 0, "", false, false, false, false, false, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            EyeFunction.eye_medical_insert(sn, "T", 1, "", day, day, ipdno, ipdno, "", "", false, false, false, false, false, false, "", "", "", "", 1, 1, "", "", "", 1);
            EyeFunction.eye_postoperativerecordInsert(sn, 1, "T", day, day, ipdno, "", "", "", "", "", "", "", -1, "");
            EyeFunction.preOperativeRecordInsert(sn, day, 1, "T", "", ipdno, ipdno, "", "", "", false, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", false, false, false, false, "", "", "", "", 1, "", "", "", false, false, "");
            using (var f = new EyeFollowUpBook())
            {
                f.Show();
                var grid = Session.Find<DataGridView>(f, "dataGridView1");
                Set(f, "txtsearch", name);
                // For each kind, a period starting a day after the record and one ending a day
                // before it must both list nothing, and a period ending on the record's day must
                // list it once; for kind 2 the printed report class must be EyeMedicalRecordSlip,
                // index 2 below.
                for (int kind = 0; kind < 5; kind++)
                {
                    Session.Find<ComboBox>(f, "cbotype").SelectedIndex = kind;
                    Session.Find<DateTimePicker>(f, "dt_init").Value = day.AddDays(1);
                    Session.Find<DateTimePicker>(f, "dt_final").Value = day.AddDays(30);
                    Click(f, "btnshow");
                    Assert.Equal(0, grid.Rows.Count);
                    Session.Find<DateTimePicker>(f, "dt_init").Value = day.AddDays(-30);
                    Session.Find<DateTimePicker>(f, "dt_final").Value = day.AddDays(-1);
                    Click(f, "btnshow");
                    Assert.Equal(0, grid.Rows.Count);
                    Session.Find<DateTimePicker>(f, "dt_final").Value = day;
                    Click(f, "btnshow");
                    Assert.Equal(1, grid.Rows.Count);
                    grid.CurrentCell = grid.Rows[0].Cells["pname"];
                    Click(f, "btnprint");
                    var rows = Rows<object>(ReportObjectLink.CrystalRerportDocument.DataSource);
                    Assert.Equal(sn, (string)Assert.Single(rows).GetType().GetProperty("sn").GetValue(rows[0]));
                    // The combo's item order must match the order of this list of report classes.
                    Assert.Equal(kind, new[] { "EyeFollowupReport", "EyeIOLSurgeryRecordSlip", "EyeMedicalRecordSlip", "EyePostOperativeRecordSlip", "PreOperativeRecordSlip" }
                        .ToList().IndexOf(ReportObjectLink.CrystalRerportDocument.GetType().Name));
                }
            }
            CloseReports();
        }

        [Fact]
        public void DischargeSummaryIsSavedWithItsMedicationsPrintedAndUpdated()
        {
            string name = Unique("Kamala Discharge");
            int ipdno = Patient(name);
            string inv_no;
            using (var f = new EyeDischargeSummary())
            {
                f.Show();
                PickPatient(f, ipdno);
                Set(f, "txtreason_for_admission", name);
                foreach (var m in new[] { "Moxifloxacin drops", "Prednisolone drops", "Timolol drops" })
                {
                    Set(f, "txtmedication", m);
                    Set(f, "txtmedication_days", "14");
                    Session.Find<CheckBox>(f, "chkmedi_4").Checked = true;
                    Click(f, "btnadd");
                }
                var grid = Session.Find<DataGridView>(f, "dataGridView1");
                // Of the three medications, the current row at index 2, the last one, is removed,
                // leaving two.
                grid.CurrentCell = grid.Rows[2].Cells["medication"];
                Click(f, "btnremove");
                var s = Assert.Single(Save<sp_eye_discharge_summarySelect_Result>(f));
                inv_no = s.inv_no;
                Assert.StartsWith("83DS", inv_no);
                Assert.Equal(name, s.pname);
                Assert.Equal(name, s.reason_for_admission);
                // The medications reach the preview through the EyeDischargeSummaryDetail
                // subreport, each with 14 days, medi_4 set and medi_1 clear as entered.
                var rows = Rows<sp_eye_discharge_detailSelect_Result>(ReportObjectLink.CrystalRerportDocument.Subreports["EyeDischargeSummaryDetail"].DataSource);
                Assert.Equal(new[] { "Moxifloxacin drops", "Prednisolone drops" }, rows.Select(o => o.medication));
                Assert.All(rows, o => { Assert.Equal(14, o.medication_days); Assert.True(o.medi_4); Assert.False(o.medi_1); });
                CloseReports();
                // A save clears the form, so reopening below must load everything back.
                Assert.Equal("", Session.Find<TextBox>(f, "txtreason_for_admission").Text);

                Set(f, "txtinv_no", inv_no);
                // Opening by the saved number loads the two medication rows and the header fields;
                // the following save is made on that opened record.
                Click(f, "btnopen");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(name, Session.Find<TextBox>(f, "txtreason_for_admission").Text);
                Set(f, "txtattender", "Son");
                Save<sp_eye_discharge_summarySelect_Result>(f);
            }
            CloseReports();
            // A single row with the new attender, the old reason and two details shows the second
            // save updated the record in place.
            var saved = Assert.Single(EyeFunction.EyeDischargesummarySelect(inv_no, DateTime.Today, DateTime.Today));
            Assert.Equal("Son", saved.attender);
            Assert.Equal(name, saved.reason_for_admission);
            Assert.Equal(2, EyeFunction.EyeDischargeSummaryDetail(inv_no).Count);
        }

        [Fact]
        public void DischargeSummaryWithAnEmptyNumberIsNotFound()
        {
            int ipdno = Patient(Unique("Empty"));
            // A summary is stored first; opening with the number box left empty must still find
            // nothing.
            EyeFunction.eyeDischargeSummaryInsert("Save", Guid.NewGuid().ToString("N").Substring(0, 11), "T", 1, ipdno, DateTime.Today, DateTime.Today, DateTime.Today,
                DateTime.Today, DateTime.Today, 1, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            using (var f = new EyeDischargeSummary())
            {
                f.Show();
                Seen.Clear();
                // Only the Record Not Found box appears, no patient is loaded and the static mode
                // stays Save.
                Answering(() => Click(f, "btnopen"));
                Assert.Equal(new[] { "Record Not Found" }, Seen);
                Assert.Equal("", Session.Find<TextBox>(f, "txtipdno").Text);
                Assert.Equal("Save", EyeDischargeSummary.mode);
            }
        }

        [Fact]
        public void DischargeSummaryReportListsOnlyThePeriod()
        {
            int ipdno = Patient(Unique("Period"));
            var day = new DateTime(2024, 6, 10);
            string a = Guid.NewGuid().ToString("N").Substring(0, 11), b = Guid.NewGuid().ToString("N").Substring(0, 11);
            // Record a falls on the first day of the 30-day period and b 40 days after it, ten
            // days past the end.
            foreach (var x in new[] { Tuple.Create(a, day), Tuple.Create(b, day.AddDays(40)) })
                EyeFunction.eyeDischargeSummaryInsert("Save", x.Item1, "T", 1, ipdno, x.Item2, x.Item2, x.Item2, x.Item2, x.Item2, 1, "",
                    "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            using (var f = new DischargeSummaryReport())
            {
                f.Show();
                Session.Find<DateTimePicker>(f, "dt_init").Value = day;
                Session.Find<DateTimePicker>(f, "dt_final").Value = day.AddDays(30);
                Click(f, "btnshow");
                var grid = Session.Find<DataGridView>(f, "dataGridView1");
                var listed = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["inv_no"].Value).ToList();
                Assert.Contains(a, listed);
                Assert.DoesNotContain(b, listed);
                // The printed preview must hold only the selected row.
                grid.CurrentCell = grid.Rows[listed.IndexOf(a)].Cells["inv_no"];
                Click(f, "btnprint");
                Assert.Equal(a, Assert.Single(Rows<sp_eye_discharge_summarySelect_Result>(ReportObjectLink.CrystalRerportDocument.DataSource)).inv_no);
            }
            CloseReports();
        }
    }
}
