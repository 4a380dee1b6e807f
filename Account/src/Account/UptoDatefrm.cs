/*
 * A single-date dialog: the user enters an upto date either as "BS" masked text or through an "AD"
 * picker. Set stores it in DatabaseConnection.gUptoDt along with DateType. The stored date fills
 * both inputs on load, and the combo box choice decides which input is visible and which one is
 * read.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Account
{
    public partial class UptoDatefrm : Form
    {
        public UptoDatefrm()
        {

            InitializeComponent();
        }

        /// <summary>
        /// With "AD" chosen, the picker value is stored as is; otherwise the masked "9999/99/99"
        /// text is converted by bs2ad. The form has no control box, so this button is how the user
        /// closes it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (cbotype.Text == "AD")
            {
                DatabaseConnection.gUptoDt = dt_final.Value;
                DatabaseConnection.DateType = "AD";
            } else
            {
                DatabaseConnection.gUptoDt = MyFunction.bs2ad(txtfinal.Text);
                DatabaseConnection.DateType = "BS";
            }
            this.Close();
        }

        private void UptoDatefrm_Load(object sender, EventArgs e)
        {
            // Index 0 is "BS", so the masked box shows first. The toggle is also applied directly,
            // and both inputs are filled from gUptoDt so switching the type keeps the same date.
            cbotype.SelectedIndex = 0;
            cbotypechange();
            dt_final.Value = DatabaseConnection.gUptoDt;
            txtfinal.Text = MyFunction.ad2bs(DatabaseConnection.gUptoDt);
        }

        private void cbotype_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbotypechange();
        }
        void cbotypechange()
        {
            // The picker and the masked box share one position, so only one of them is visible at
            // a time.
            if (cbotype.Text == "AD")
            {
                txtfinal.Visible = false;
                dt_final.Visible = true;
            } else
            {
                txtfinal.Visible = true;
                dt_final.Visible = false;
            }
        }

        private void cbotype_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Return with no modifier matches KeyData. It moves focus to whichever
            // input the chosen type shows.
            if (e.KeyData == Keys.Return)
            {
                if (cbotype.Text == "AD")
                {
                    dt_final.Focus();
                } else
                {
                    txtfinal.Focus();
                }
            }
        }
       
        private void dt_init_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                dt_final.Focus();
            }
        }

        private void dt_final_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                button1.Focus();
            }
        }

        private void txtinit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtfinal.Focus();
            }
        }

        private void txtfinal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                button1.Focus();
            }
        }

        /// <summary>
        /// Selecting the whole masked date on entry lets typed digits replace it.
        /// </summary>
        private void txtfinal_Enter(object sender, EventArgs e)
        {
            txtfinal.SelectAll();
        }

        private void txtinit_Enter(object sender, EventArgs e)
        {
            txtfinal.SelectAll();
        }
    }
}
