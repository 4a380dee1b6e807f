/*
 * Lists saved eye discharge summaries and previews one as a Crystal report. Load fills the date
 * range from the session defaults. Show queries summaries by number and date range into the grid.
 * Print sends the selected row's number to ReportTools.
 */
using System;
using System.Windows.Forms;
using EntityDataProjects;

namespace Account.Eye
{
    public partial class DischargeSummaryReport : Form
    {
        public DischargeSummaryReport()
        {
            InitializeComponent();
        }

        private void DischargeSummaryReport_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            dt_init.Value = DatabaseConnection.gInitDt;
            dt_final.Value = DatabaseConnection.gFinalDt;
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
            // Date drops the time of day, so the range is passed as whole days.
            dataGridView1.DataSource = EyeFunction.EyeDischargesummarySelect(txtinv_no.Text, dt_init.Value.Date, dt_final.Value.Date);
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            // Print does nothing until a row is selected; the row's inv_no cell supplies the
            // summary number for the report.
            if (dataGridView1.CurrentRow == null) return;
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress, "EYEDISCHARGESUMMARY", "", dt_init.Value.ToString("yyyy/MM/dd"),
                dt_final.Value.ToString("yyyy/MM/dd"), "", MyFunction.ad2bs(DatabaseConnection.gDate), DatabaseConnection.gfirmCode.ToString(),
                dataGridView1.CurrentRow.Cells["inv_no"].Value.ToString(), "CRYSTAL", "", "Preview");
        }
    }
}
