/*
 * Lab results form that works in one of three modes: entering results, verifying them, or printing
 * and sending reports for collected lab requests. The show button fills a per-user work table for
 * the chosen period and department, then lists the requests waiting for the current mode. Picking
 * a request loads its bill and fills the test grid. In entry mode, picking a test loads its note,
 * culture findings and antibiotics. Edits are saved as soon as they are made. A shared loading
 * flag keeps grid selection and value events from acting while the code itself rebinds or writes
 * to a grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EntityDataProjects;

namespace Account.Lab
{
    public partial class LabReportEntryfrm : Form
    {
        /// <summary>
        /// Set by the caller before the form is shown; if more than one is true, the title prefers
        /// entry, then verify.
        /// </summary>
        public static bool entry, verify, report;
        /// <summary>
        /// True while grids are bound or written by code, so the selection and value-changed
        /// handlers return without acting.
        /// </summary>
        bool loading;
        /// <summary>
        /// An empty inv_no means no request is chosen; the buttons check for it before acting. The
        /// other fields are copied from the bill when a request is loaded.
        /// </summary>
        string inv_no = "", contact = "", pname = "", address = "", telephone = "";
        /// <summary>
        /// Department and hospital id of the current request, used by the test grid, the reports
        /// and the upload.
        /// </summary>
        int grpid, hospid;

        public LabReportEntryfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The mode statics decide which requests are listed and which controls show: entry (results, notes,
        /// culture, done), verify (pathologist, verify) or report (print and the other reports).
        /// </summary>
        private void LabReportEntryfrm_Load(object sender, EventArgs e)
        {
            this.Text = entry ? "Lab Test Entry" : verify ? "Lab Test Verify" : "Lab Test Report";
            // Opens on the session period, which the count report overwrites.
            dt_init.Value = DatabaseConnection.gInitDt;
            dt_final.Value = DatabaseConnection.gFinalDt;
            DataTable groups = new DataTable();
            groups.Columns.Add("grpid", typeof(int));
            groups.Columns.Add("groupname");
            // A grpid of 0 stands for every department.
            groups.Rows.Add(0, "ALL");
            foreach (DataRow r in LabFunction.sp_ServiceSelect("", "1").Rows)
            {
                // Services come one row per service, so a department shows up many times; the
                // Select lookup adds each grpid once and skips rows with no group. For example,
                // five services in group 3 give one row for group 3.
                if (r["grpid"] != DBNull.Value && groups.Select("grpid = " + r["grpid"]).Length == 0)
                {
                    groups.Rows.Add(r["grpid"], r["groupname"]);
                }
            }
            cbogroup.DisplayMember = "groupname";
            cbogroup.ValueMember = "grpid";
            cbogroup.DataSource = groups;

            // Each mode sees only its own controls.
            foreach (Control c in new Control[] { label5, txttestnote, btntestnote, label6, txtfooter, btnfooter, grpculture, btndone, btndoneall })
            {
                c.Visible = entry;
            }
            foreach (Control c in new Control[] { label10, cbopathologist, btnverify })
            {
                c.Visible = verify;
            }
            foreach (Control c in new Control[] { chkgrouping, chksign, chkheader, btnprint, btnrequisition, btngraph, btncount, btnexport, btnupload })
            {
                c.Visible = report;
            }
            if (entry)
            {
                cbobacteria.DataSource = HospitalFunctions.sp_bacteriaSelect().Select(b => b.bacterianame).ToList();
                cbobacteria.SelectedIndex = -1;
                cboantibiotic.DataSource = HospitalFunctions.sp_antibioticSelect("").Select(a => a.antibiotics).ToList();
                cboantibiotic.SelectedIndex = -1;
                // Preselects the first antibiotic type, which is used when an antibiotic is added.
                cbotype.SelectedIndex = 0;
            }
            if (verify)
            {
                cbopathologist.DisplayMember = "referer";
                cbopathologist.ValueMember = "refid";
                cbopathologist.DataSource = LabFunction.sp_RefererSelect("1").Cast<sp_RefererSelect_Result>().ToList();
            }
        }

        /// <summary>
        /// Lists the collected requests of the period and department that wait for this mode.
        /// </summary>
        private void btnshow_Click(object sender, EventArgs e)
        {
            // Suppresses dgvlist_SelectionChanged while the new source binds and the first row is
            // selected.
            loading = true;
            // Dates use a fixed invariant format, so the separator never follows the machine
            // culture. The work table is filled for this user before it is read back.
            LabFunction.sp_Temp_labreportEntryInsert(dt_init.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture),
                dt_final.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), DatabaseConnection.gUserid.ToString(), Convert.ToInt32(cbogroup.SelectedValue));
            DataView dv = LabFunction.sp_Temp_labreportEntrySelect(txtsearch.Text, 0).DefaultView;
            // A request moves from list to list as it is worked on: not done (entry), then done
            // but not verified (verify), then verified (report).
            dv.RowFilter = entry ? "done = false" : verify ? "done = true and verified = false" : "verified = true";
            dgvlist.DataSource = dv;
            foreach (DataGridViewColumn c in dgvlist.Columns)
            {
                c.Visible = c.Name == "inv_no" || c.Name == "pname" || c.Name == "groupname" || c.Name == "labno" || c.Name == "sample_no";
            }
            loading = false;
            // Clears the previous request so no button acts on a row that may have left the list.
            inv_no = "";
            dgvtest.DataSource = null;
            lblpatient.Text = "";
            if (dgvlist.Rows.Count > 0)
            {
                // Selection events are suppressed at this point, so the first request is loaded
                // explicitly.
                dgvlist.CurrentCell = dgvlist.Rows[0].Cells["inv_no"];
                loadrequest();
            }
        }

        /// <summary>
        /// A user click in the request list loads that request; changes made by code are ignored
        /// through the loading flag.
        /// </summary>
        private void dgvlist_SelectionChanged(object sender, EventArgs e)
        {
            if (!loading && !Disposing)
            {
                loadrequest();
            }
        }

        /// <summary>
        /// The chosen request: its patient, foot note, and its department's tests with units and ranges.
        /// </summary>
        void loadrequest()
        {
            DataGridViewRow row = dgvlist.CurrentRow;
            if (row == null)
            {
                return;
            }
            // The list row must carry grpid and footer columns even though they are hidden.
            inv_no = row.Cells["inv_no"].Value.ToString();
            grpid = Convert.ToInt32(row.Cells["grpid"].Value);
            LabFunction.tblOpdbillById bill = LabFunction.sp_OpdbillById(inv_no);
            hospid = Convert.ToInt32(bill.hospid);
            pname = bill.pname;
            address = bill.address;
            telephone = bill.telephone;
            contact = bill.telephone;
            lblpatient.Text = inv_no + "  " + bill.pname + "  " + bill.age + " " + bill.sex + "  Hosp. Id " + bill.hospid + "  Lab No " + bill.labno;
            txtfooter.Text = row.Cells["footer"].Value.ToString();
            // Fills this user's work table with the bill's tests. loadtests reads that table, so
            // this call must come first.
            LabFunction.sp_TestReqAllById(inv_no, DatabaseConnection.gUserid.ToString());
            loadtests();
        }

        /// <summary>
        /// Binds the current department's tests, shows only the result columns, and lets only
        /// result and remarks be edited, and only in entry mode. Flags are computed again from the
        /// stored limits on every load.
        /// </summary>
        void loadtests()
        {
            loading = true;
            dgvtest.DataSource = LabFunction.sp_temp_TestReqReportEntrySelectByUseridGrpid(DatabaseConnection.gUserid, grpid);
            string[] shown = { "servname", "particular", "result", "flag", "unit", "minvalue", "maxvalue", "remarks" };
            foreach (DataGridViewColumn c in dgvtest.Columns)
            {
                c.Visible = shown.Contains(c.Name);
                c.ReadOnly = !(entry && (c.Name == "result" || c.Name == "remarks"));
            }
            // each beside a hidden column of its own, taken in display order, so no two shown columns contend for one place
            var beside = dgvtest.Columns.Cast<DataGridViewColumn>().Where(c => !c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            // Needs at least as many hidden columns as there are names in shown; otherwise
            // beside[i] is out of range.
            for (int i = 0; i < shown.Length; i++)
                dgvtest.Columns[shown[i]].DisplayIndex = beside[i].DisplayIndex;
            foreach (DataGridViewRow r in dgvtest.Rows)
            {
                r.Cells["flag"].Value = resultflag(r);
            }
            loading = false;
            // The selection events during binding were suppressed, so the current test is loaded
            // once here.
            loadtest();
        }

        /// <summary>
        /// H above the maximum, L below the minimum, when the result and the limit are numbers.
        /// </summary>
        static string resultflag(DataGridViewRow r)
        {
            double result, limit;
            // A result that is not a number, such as "Positive", gets no flag. Parsing is
            // invariant, so only a dot counts as the decimal mark.
            if (!double.TryParse(Convert.ToString(r.Cells["result"].Value), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                return "";
            }
            // The low check runs first, and a missing or non-numeric limit skips its check. For
            // example, with result 12.5, min 4 and max 10, both checks are reached and the flag is
            // "H".
            if (double.TryParse(Convert.ToString(r.Cells["minvalue"].Value), NumberStyles.Float, CultureInfo.InvariantCulture, out limit) && result < limit)
            {
                return "L";
            }
            if (double.TryParse(Convert.ToString(r.Cells["maxvalue"].Value), NumberStyles.Float, CultureInfo.InvariantCulture, out limit) && result > limit)
            {
                return "H";
            }
            return "";
        }

        /// <summary>
        /// A result or a remark typed into the grid is stored at once; the result with its flag.
        /// </summary>
        private void dgvtest_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (loading || e.RowIndex < 0)
            {
                return;
            }
            // Changes made while loading, and header cells (row index below zero), were filtered
            // out above.
            DataGridViewRow r = dgvtest.Rows[e.RowIndex];
            string column = dgvtest.Columns[e.ColumnIndex].Name;
            if (column == "result")
            {
                string flag = resultflag(r);
                // Writing the flag cell raises this event again. The loading flag makes that
                // nested call return at once.
                loading = true;
                r.Cells["flag"].Value = flag;
                loading = false;
                // The row is identified by invoice, sn1 and servid. The new flag is saved together
                // with the result.
                LabFunction.sp_TestReqQueryUpdate(Convert.ToString(r.Cells["result"].Value), inv_no, r.Cells["sn1"].Value.ToString(), flag, "", r.Cells["servid"].Value.ToString(), "result");
            }
            if (column == "remarks")
            {
                LabFunction.sp_TestReqRemarksUpdate(inv_no, r.Cells["sn1"].Value.ToString(), Convert.ToString(r.Cells["remarks"].Value), "remarks");
            }
        }

        /// <summary>
        /// In entry mode, a user click on a test loads its note, culture and antibiotics.
        /// </summary>
        private void dgvtest_SelectionChanged(object sender, EventArgs e)
        {
            if (!loading && !Disposing)
            {
                loadtest();
            }
        }

        /// <summary>
        /// The chosen test's note, culture findings and antibiotic list (entry).
        /// </summary>
        void loadtest()
        {
            // Only entry mode shows these controls, so other modes skip the lookups.
            if (!entry || dgvtest.CurrentRow == null)
            {
                return;
            }
            txttestnote.Text = LabFunction.sp_OpdRecTestNote(inv_no, currentservid()).testnote;
            HospitalFunctions.BacterialCulture culture = HospitalFunctions.sp_TestReqSelectById(inv_no, Convert.ToInt32(dgvtest.CurrentRow.Cells["sn1"].Value));
            // Growth is compared as the text "True", so any other stored value unticks the box.
            chkgrowth.Checked = culture.bacterial_growth == "True";
            cbobacteria.Text = culture.isolated_bacteria;
            txtpattern.Text = culture.growth_pattern;
            txtculturerem.Text = culture.remarks;
            loadantibiotics();
        }

        /// <summary>
        /// Assumes a current test row; every caller checks for one first.
        /// </summary>
        string currentservid()
        {
            return dgvtest.CurrentRow.Cells["servid"].Value.ToString();
        }

        /// <summary>
        /// Rebuilds the grid from storage after each add or delete, so it always matches the saved
        /// list. The hidden sn column is the key used for deletion.
        /// </summary>
        void loadantibiotics()
        {
            dgvanti.Rows.Clear();
            foreach (IDictionary<string, object> a in LabFunction.sp_antibioticslistSelect(inv_no, currentservid()))
            {
                dgvanti.Rows.Add(a["antibiotics"], a["type"], a["sn"]);
            }
        }

        /// <summary>
        /// Saves the note typed for the current test's service on this request.
        /// </summary>
        private void btntestnote_Click(object sender, EventArgs e)
        {
            if (dgvtest.CurrentRow != null)
            {
                LabFunction.sp_OpdrecTestNoteUpdate(inv_no, currentservid(), txttestnote.Text);
            }
        }

        private void btnfooter_Click(object sender, EventArgs e)
        {
            if (inv_no != "")
            {
                LabFunction.sp_OpdbillFootNoteUpdate(inv_no, txtfooter.Text);
            }
        }

        /// <summary>
        /// Saves the culture fields for the test row keyed by sn1, overwriting what loadtest
        /// showed.
        /// </summary>
        private void btnculture_Click(object sender, EventArgs e)
        {
            if (dgvtest.CurrentRow != null)
            {
                HospitalFunctions.sp_TestReqBacterialUpdate(inv_no, Convert.ToInt32(dgvtest.CurrentRow.Cells["sn1"].Value), chkgrowth.Checked, cbobacteria.Text, txtpattern.Text, txtculturerem.Text);
            }
        }

        /// <summary>
        /// Takes the type currently chosen in cbotype; an empty antibiotic name is ignored.
        /// </summary>
        private void btnantiadd_Click(object sender, EventArgs e)
        {
            if (dgvtest.CurrentRow != null && cboantibiotic.Text != "")
            {
                LabFunction.sp_AntibioticsListInsert(inv_no, currentservid(), cboantibiotic.Text, cbotype.Text);
                loadantibiotics();
            }
        }

        private void btnantidel_Click(object sender, EventArgs e)
        {
            if (dgvtest.CurrentRow != null && dgvanti.CurrentRow != null)
            {
                HospitalFunctions.sp_AnibioticListDelete(inv_no, Convert.ToInt32(dgvanti.CurrentRow.Cells["sn"].Value));
                loadantibiotics();
            }
        }

        /// <summary>
        /// A service with several parameters has several rows, so the ids are de-duplicated and
        /// each service is updated only once.
        /// </summary>
        IEnumerable<string> shownservids()
        {
            return dgvtest.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["servid"].Value.ToString()).Distinct().ToList();
        }

        /// <summary>
        /// Marks the request's tests of this department done.
        /// </summary>
        private void btndone_Click(object sender, EventArgs e)
        {
            if (inv_no == "")
            {
                return;
            }
            // Covers only services in the grid, which belong to the request's department.
            foreach (string servid in shownservids())
            {
                LabFunction.sp_opdrecDoneUpdateById(inv_no, servid, DatabaseConnection.gUserid.ToString());
            }
            // Reloading drops the request from the entry list, because it no longer matches done =
            // false.
            btnshow_Click(sender, e);
        }

        /// <summary>
        /// Marks every collected test of the bill done, whatever its department.
        /// </summary>
        private void btndoneall_Click(object sender, EventArgs e)
        {
            if (inv_no == "")
            {
                return;
            }
            // One call covers the whole bill, unlike btndone, which goes service by service.
            LabFunction.sp_opdrecDoneAllUpdateById(inv_no, DatabaseConnection.gUserid.ToString());
            btnshow_Click(sender, e);
        }

        /// <summary>
        /// Marks the request's done tests verified by the user, with the chosen pathologist.
        /// </summary>
        private void btnverify_Click(object sender, EventArgs e)
        {
            if (inv_no == "")
            {
                return;
            }
            // Like btndone, this covers only the services listed in the grid.
            foreach (string servid in shownservids())
            {
                LabFunction.sp_opdrecVerfiedUpdateById(inv_no, servid, DatabaseConnection.gUserid.ToString());
            }
            // Services are verified even when no pathologist is chosen; the pathologist is saved
            // only if one is selected.
            if (cbopathologist.SelectedValue != null)
            {
                LabFunction.sp_opdrecPathologistUpdate(cbopathologist.SelectedValue.ToString(), inv_no, "pathologist", DatabaseConnection.gUserid.ToString());
            }
            btnshow_Click(sender, e);
        }

        /// <summary>
        /// The lab report of the request's department: its services go into the user's selection, INIT carries the
        /// contact, ADATE the user id and FINAL "1" (selected services only).
        /// </summary>
        void labreport(string name, string output)
        {
            // Clears this user's earlier selection first, so services from a previous report do
            // not carry over.
            LabFunction.sp_tempTestReqReportDelete(DatabaseConnection.gUserid.ToString());
            LabFunction.sp_tempTestReqReportInsertByGrpid(grpid.ToString(), DatabaseConnection.gUserid.ToString());
            // These are static settings that the report generation reads, so they must be set
            // before it is called.
            ReportTools.grouping = chkgrouping.Checked ? "True" : "False";
            ReportObjectLink.sign = chksign.Checked;
            MyFunction.HeaderFooterPrint = chkheader.Checked;
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress, name, "", contact, "1",
                DatabaseConnection.gUserid.ToString(), "", DatabaseConnection.gfirmCode.ToString(), inv_no, "CRYSTAL", "", output);
        }

        /// <summary>
        /// Previews the test report and then records the user as the reporter. Requisition and
        /// export do not record a reporter.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            if (inv_no == "")
            {
                return;
            }
            labreport("LABREPORTTEST", "PREVIEW");
            LabFunction.sp_OpdrecReportedByUpdate(inv_no, DatabaseConnection.gUserid.ToString());
        }

        private void btnrequisition_Click(object sender, EventArgs e)
        {
            if (inv_no != "")
            {
                labreport("LABREPORTREQUISTION", "PREVIEW");
            }
        }

        /// <summary>
        /// Same report as print, but sent to export instead of preview, and no reporter is
        /// recorded.
        /// </summary>
        private void btnexport_Click(object sender, EventArgs e)
        {
            if (inv_no != "")
            {
                labreport("LABREPORTTEST", "EXPORT");
            }
        }

        /// <summary>
        /// Exports the report and posts it to the report host (HOSTING_API), then records the upload.
        /// </summary>
        private void btnupload_Click(object sender, EventArgs e)
        {
            if (inv_no == "")
            {
                return;
            }
            labreport("LABREPORTTEST", "APICALL");
            // The file name is built from invoice and contact; for example, invoice A12 with
            // contact 555 gives "A12_555.pdf". The hospital id is sent both as a number and as
            // text.
            LabWebFunction.LabWebReportUploadInsert(hospid, inv_no, pname, address, telephone, hospid.ToString(), inv_no + "_" + contact + ".pdf");
        }

        /// <summary>
        /// The patient's results of the chosen parameter over time.
        /// </summary>
        private void btngraph_Click(object sender, EventArgs e)
        {
            if (dgvtest.CurrentRow != null)
            {
                // Passes the hospital id and the current row's id cell in the report's argument
                // positions.
                ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress, "TESTREQGRAPH", "", hospid.ToString(),
                    dgvtest.CurrentRow.Cells["id"].Value.ToString(), "", "", DatabaseConnection.gfirmCode.ToString(), inv_no, "CRYSTAL", "", "PREVIEW");
            }
        }

        /// <summary>
        /// Tests per service in the period; the period becomes the session range the report prints.
        /// </summary>
        private void btncount_Click(object sender, EventArgs e)
        {
            // Writes the period back to the session dates, which are also the dates the form opens
            // with next time.
            DatabaseConnection.gInitDt = dt_init.Value.Date;
            DatabaseConnection.gFinalDt = dt_final.Value.Date;
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress, "SERVICEWISEPATHOCOUNT", "",
                dt_init.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), dt_final.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture),
                "", "", DatabaseConnection.gfirmCode.ToString(), "", "CRYSTAL", "", "PREVIEW");
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
