using System;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class Userlistfrm : Form
    {
        public Userlistfrm()
        {
            InitializeComponent();
        }

        private void Userlistfrm_Load(object sender, EventArgs e)
        {
            fill();
        }

        void fill()
        {
            dataGridView1.DataSource = EntityDataProjects.AccountFunction.sp_UserlistSelect(txtsearch.Text);
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            fill();
        }

        private void btnnew_Click(object sender, EventArgs e)
        {
            usersetupfrm usersetupfrm = new usersetupfrm();
            usersetupfrm.mode = "Insert";
            usersetupfrm.ShowDialog();
            fill();
        }

        private void btnedit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            usersetupfrm usersetupfrm = new usersetupfrm();
            usersetupfrm.mode = "Edit";
            usersetupfrm.userid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["userid"].Value);
            usersetupfrm.ShowDialog();
            fill();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnedit.PerformClick();
        }
    }
}
