/*
 * Shows saved eye records of one chosen kind within a date range and search text, and previews the
 * selected record. Load selects the first kind. Show picks the query by the combo box's index.
 * Print passes that same index and the row's sn to ReportTools.
 */
using System;
using System.Windows.Forms;
using EntityDataProjects;

namespace Account.Eye
{
    /// <summary>
    /// The saved eye records of one kind for a period; cbotype's index is the slip's CAPTION.
    /// </summary>
    public partial class EyeFollowUpBook : Form
    {
        public EyeFollowUpBook()
        {
            InitializeComponent();
        }

        private void EyeFollowUpBook_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            dt_init.Value = DatabaseConnection.gInitDt;
            dt_final.Value = DatabaseConnection.gFinalDt;
            cbotype.SelectedIndex = 0;
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
            DateTime init = dt_init.Value.Date, final = dt_final.Value.Date;
            string search = txtsearch.Text;
            // Each index must match the order of cbotype's items set in the designer; an index
            // outside 0 to 4 leaves the grid unchanged.
            if (cbotype.SelectedIndex == 0) dataGridView1.DataSource = EyeFunction.Eye_followupReport(init, final, search, "");
            if (cbotype.SelectedIndex == 1) dataGridView1.DataSource = EyeFunction.EyeIOLSurgeryRecordReport(init, final, search, "");
            if (cbotype.SelectedIndex == 2) dataGridView1.DataSource = EyeFunction.Eye_Medical_RecordReport(init, final, search, "");
            if (cbotype.SelectedIndex == 3) dataGridView1.DataSource = EyeFunction.eye_postoperativerecordReport(init, final, search, "");
            if (cbotype.SelectedIndex == 4) dataGridView1.DataSource = EyeFunction.PreOperativeRecordReport(init, final, search, "");
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // Unlike the listing, the report gets empty date texts and identifies the record only
            // by the selected row's sn.
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress, "EYEREPORT", cbotype.SelectedIndex.ToString(), "", "", "",
                MyFunction.ad2bs(DatabaseConnection.gDate), DatabaseConnection.gfirmCode.ToString(), dataGridView1.CurrentRow.Cells["sn"].Value.ToString(), "CRYSTAL", "", "Preview");
        }
    }
}
