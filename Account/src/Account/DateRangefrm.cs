/*
 * A dialog for picking a date range in either "BS" or "AD" form, which it stores in the shared
 * DatabaseConnection fields. On load, both input styles are filled from the stored gInitDt and
 * gFinalDt, and the masked boxes receive the ad2bs text. The combo box decides which pair of
 * inputs is visible and which pair the Set button reads. The Return key moves focus from the type
 * box through the two dates to the button.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Account
{
    public partial class DateRangefrm : Form
    {
        public DateRangefrm()
        {

            InitializeComponent();
        }

        /// <summary>
        /// With "AD" chosen, the pickers give DateTime values directly; otherwise the masked
        /// "9999/99/99" text is converted with bs2ad. DateType records which style was used. The
        /// form has no control box, so this button is how the user closes it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (cbotype.Text == "AD")
            {
                DatabaseConnection.gInitDt = dt_init.Value;
                DatabaseConnection.gFinalDt = dt_final.Value;
                DatabaseConnection.DateType = "AD";
            } else
            {
                DatabaseConnection.gInitDt = MyFunction.bs2ad(txtinit.Text);
                DatabaseConnection.gFinalDt = MyFunction.bs2ad(txtfinal.Text);
                DatabaseConnection.DateType = "BS";
            }
            this.Close();
        }

        private void DateRangefrm_Load(object sender, EventArgs e)
        {
            // Index 0 is "BS", the first combo item, so the masked boxes show first. The
            // visibility toggle is then applied directly as well, so it does not depend on the
            // index-change event firing.
            cbotype.SelectedIndex = 0;
            cbotypechange();
            // Both input styles get the same stored range, so switching the type keeps the dates
            // the user saw.
            dt_init.Value = DatabaseConnection.gInitDt;
            dt_final.Value = DatabaseConnection.gFinalDt;
            txtinit.Text = MyFunction.ad2bs(DatabaseConnection.gInitDt);
            txtfinal.Text = MyFunction.ad2bs(DatabaseConnection.gFinalDt);
        }

        private void cbotype_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbotypechange();
        }
        void cbotypechange()
        {
            // Each picker sits at the same spot as its masked box, so only one control of each
            // pair is shown at a time.
            if (cbotype.Text == "AD")
            {
                txtfinal.Visible = false;
                txtinit.Visible = false;
                dt_final.Visible = true;
                dt_init.Visible = true;
            } else
            {
                txtfinal.Visible = true;
                txtinit.Visible = true;
                dt_final.Visible = false;
                dt_init.Visible = false;
            }
        }

        private void cbotype_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Return moves focus; Shift+Return,
            // for example, does nothing.
            if (e.KeyData == Keys.Return)
            {
                if (cbotype.Text == "AD")
                {
                    dt_init.Focus();
                } else
                {
                    txtinit.Focus();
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
        /// Selecting all the text on entry lets newly typed digits replace the whole masked date.
        /// </summary>
        private void txtfinal_Enter(object sender, EventArgs e)
        {
            txtfinal.SelectAll();
        }

        private void txtinit_Enter(object sender, EventArgs e)
        {
            txtinit.SelectAll();
        }
    }
}
