using System;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class PLBSReport : Form
    {
        private DateTime init, final;

        public PLBSReport()
        {
            InitializeComponent();
        }

        private void PLBSReport_Load(object sender, EventArgs e)
        {
            init = DatabaseConnection.gInitDt;
            final = DatabaseConnection.gFinalDt;
            period();
        }
        void period()
        {
            lblperiod.Text = MyFunction.ad2bs(init) + " - " + MyFunction.ad2bs(final);
        }
        /// <summary>
        /// Profit and loss asks for a period; the balance sheet only for its date, counted from the
        /// start of the account year.
        /// </summary>
        private void btnperiod_Click(object sender, EventArgs e)
        {
            if (rbbs.Checked)
            {
                UptoDatefrm ud = new UptoDatefrm();
                ud.ShowDialog();
                init = DatabaseConnection.Acc_InitDt;
                final = DatabaseConnection.gUptoDt;
            }
            else
            {
                DateRangefrm dr = new DateRangefrm();
                dr.ShowDialog();
                init = DatabaseConnection.gInitDt;
                final = DatabaseConnection.gFinalDt;
            }
            period();
        }
        private void btnshow_Click(object sender, EventArgs e)
        {
            double stock;
            if (!double.TryParse(txtstock.Text, out stock))
            {
                MessageBox.Show("Closing Stock");
                return;
            }
            AccountFunction.sp_PLBSReport(init.ToString("yyyy/MM/dd"), final.ToString("yyyy/MM/dd"), chkopening.Checked ? "1" : "0", stock.ToString(System.Globalization.CultureInfo.InvariantCulture), DatabaseConnection.gfirmCode.ToString(), chkclosing.Checked ? "1" : "0", DatabaseConnection.gUserid.ToString(), chkallfirm.Checked ? "1" : "0", rbpl.Checked ? "1" : "0", chkac.Checked ? "1" : "0");
            ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress,
                "PROFITLOSS", rbpl.Checked ? "Profit & Loss Account" : "Balance Sheet",
                init.ToString("yyyy/MM/dd"),
                final.ToString("yyyy/MM/dd"),
                MyFunction.ad2bs(init),
                MyFunction.ad2bs(final),
                DatabaseConnection.gfirmCode.ToString(),
                "", "CRYSTAL", "Date From", "Preview");
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
