using System;
using System.Linq;
using System.Windows.Forms;
using Account.Function;

namespace Account.Account
{
    public partial class PasswordChangefrm : Form
    {
        public PasswordChangefrm()
        {
            InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            var user = EntityDataProjects.AccountFunction.sp_UserlistSelect("").FirstOrDefault(o => o.userid == DatabaseConnection.gUserid);
            if (user == null || user.password != MainFunctions.encodeasc(MainFunctions.decode(txtold.Text.ToUpper(), 254)))
            {
                MessageBox.Show("Wrong old password", "Password Change");
                txtold.SelectAll();
                txtold.Focus();
                return;
            }
            if (txtnew.Text != txtverify.Text)
            {
                MessageBox.Show("does not match password", "Password Change");
                txtnew.SelectAll();
                txtnew.Focus();
                return;
            }
            EntityDataProjects.AccountFunction.sp_UserlistInsertUpdateMode("Edit", user.userid, user.username, MainFunctions.encodeasc(MainFunctions.decode(txtnew.Text.ToUpper(), 254)), user.department, user.logedin, user.DpId ?? 0, user.discount ?? false, user.C_PRICE ?? false, user.supervisor ?? false, user.STATUS, user.opdcredit ?? false, user.blocklastyr ?? false, user.SessionId ?? 0, user.ipdcredit ?? 0, user.gencredit ?? 0, user.salreturn ?? 0, user.opensales ?? 0, user.UserPharmaDisc ?? 0, user.user_inv_return ?? 0, user.REFID ?? 0, user.refund ?? (byte)0, user.opddisc ?? 0, user.sample_collection ?? false, user.testresult ?? false, user.verify ?? false, user.report ?? false, user.setup ?? false, user.loginid);
            MessageBox.Show("Password changed", "Password Change");
            this.Close();
        }
    }
}
