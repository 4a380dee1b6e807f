using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Account.Function;

namespace Account
{
    public partial class Loginfrm : Form
    {
        public Loginfrm()
        {
            InitializeComponent();
        }

        private void Loginfrm_Load(object sender, EventArgs e)
        {
            DatabaseConnection.aliasname = "ACCOUNT";
            DatabaseConnection.Connection();
            DatabaseConnection.login = false;

            SqlCommand cmd = CommonDataAccess.CreateDBCommand();
            cmd.CommandText = "sp_firmSelect";
            DataTable firms = CommonDataAccess.ExecuteReaderCommand(cmd);
            firms.DefaultView.RowFilter = "active = true";
            cbofirm.DisplayMember = "firmname";
            cbofirm.ValueMember = "firm";
            cbofirm.DataSource = firms.DefaultView;

            var fy = EntityDataProjects.AccountFunction.fiscalyrSelect(DateTime.Today, false);
            cbofy.DisplayMember = "fiscalyear";
            cbofy.ValueMember = "prefix";
            cbofy.DataSource = fy;
            cbofy.SelectedIndex = fy.Count - 1;
            dt_date.Value = DateTime.Today;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            string name = txtusername.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("Enter the user name", "Login");
                txtusername.Focus();
                return;
            }
            var user = EntityDataProjects.AccountFunction.sp_UserlistSelect(name).FirstOrDefault(o => string.Equals(o.username, name, StringComparison.OrdinalIgnoreCase));
            if (user == null)
            {
                MessageBox.Show("Unknown user", "Login");
                txtusername.SelectAll();
                txtusername.Focus();
                return;
            }
            if (user.password != MainFunctions.encodeasc(MainFunctions.decode(txtpassword.Text.ToUpper(), 254)))
            {
                MessageBox.Show("Wrong password", "Login");
                txtpassword.SelectAll();
                txtpassword.Focus();
                return;
            }
            DataRowView firm = (DataRowView)cbofirm.SelectedItem;
            DatabaseConnection.gUserid = user.userid;
            DatabaseConnection.gUserName = user.username;
            DatabaseConnection.gfirmCode = Convert.ToInt32(firm["firm"]);
            DatabaseConnection.gFirmName = firm["firmname"].ToString();
            DatabaseConnection.gfirmType = firm["firmtype"].ToString();
            DatabaseConnection.gFyPref = cbofy.SelectedValue.ToString();
            DatabaseConnection.gDate = dt_date.Value.Date;
            DatabaseConnection.gInitDt = DatabaseConnection.gDate;
            DatabaseConnection.gFinalDt = DatabaseConnection.gDate;
            DatabaseConnection.gUptoDt = DatabaseConnection.gDate;
            DatabaseConnection.ProgramInit();
            DatabaseConnection.AccountFiscalDate(DatabaseConnection.gFyPref);
            ConfigValues.ConfigValue();

            if (ConfigValues.LicenseCheck(DatabaseConnection.gFirmName))
            {
                DatabaseConnection.login = true;
                this.Close();
            }
            else
            {
                MessageBox.Show("The firm " + DatabaseConnection.gFirmName + " is not licensed.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
