/*
 * Records fluid intake and output entries for an inpatient and lists that patient's earlier
 * entries in two grids. Entering the IPD number box opens the seek dialog and copies its patient
 * details, then reloads both grids. Each save button needs a selected patient and a Yes answer
 * before it inserts a row tagged with the current user id, reloads the grids and clears only its
 * own entry boxes, so patient, bed, date and time stay set for the next entry.
 */
using System;
using System.Windows.Forms;
using EntityDataProjects;

namespace Account.Hospital
{
    public partial class IntakeOutputEntry : Form
    {
        public IntakeOutputEntry()
        {
            InitializeComponent();
        }

        private void IntakeOutputEntry_Load(object sender, EventArgs e)
        {
            // Grids show only their designer-defined columns, not one per column of the returned
            // data.
            dgvintake.AutoGenerateColumns = false;
            dgvoutput.AutoGenerateColumns = false;
            // Time is filled once at load; later saves send whatever text the box then holds.
            txttime.Text = DateTime.Now.ToShortTimeString();
        }

        private void txtipdno_Enter(object sender, EventArgs e)
        {
            var ss = new IpdSeekfrm();
            ss.ShowDialog();
            // Results are read from the seek form's static fields after the modal dialog closes.
            txtipdno.Text = IpdSeekfrm.ipdno1.ToString();
            txtpname.Text = IpdSeekfrm.pname1;
            txtsex.Text = IpdSeekfrm.sex1;
            txtage.Text = IpdSeekfrm.age;
            txtbedno.Text = IpdSeekfrm.bedno;
            refreshqry();
            txtbedno.Focus();
        }

        private void refreshqry()
        {
            // Convert.ToInt32 throws on an empty or non-numeric IPD number.
            dgvintake.DataSource = HospitalFunctions.sp_Ipd_IntakeSelect(Convert.ToInt32(txtipdno.Text));
            dgvoutput.DataSource = HospitalFunctions.sp_Ipd_OutPutSelect(Convert.ToInt32(txtipdno.Text));
        }

        private void btnintake_Click(object sender, EventArgs e)
        {
            if (txtipdno.Text == "")
            {
                MessageBox.Show("Select Patient", "In-take Entry");
                return;
            }
            // Button2 makes No the default, so pressing Enter cancels.
            var result = MessageBox.Show("All Information Correct", "In-take Entry", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }
            // Amounts are passed as raw text, not parsed numbers.
            HospitalFunctions.sp_ipd_intakeInsert(Convert.ToInt32(txtipdno.Text), txtbedno.Text, dt_date.Value.Date, txttime.Text,
                txtoral_type.Text, txtoral_amount.Text, txttube_type.Text, txttube_amount.Text,
                txtintravenous_type.Text, txtintravenous_amount.Text, DatabaseConnection.gUserid);
            MessageBox.Show("Save Sucessfully");
            refreshqry();
            txtoral_type.Text = "";
            txtoral_amount.Text = "";
            txttube_type.Text = "";
            txttube_amount.Text = "";
            txtintravenous_type.Text = "";
            txtintravenous_amount.Text = "";
        }

        private void btnoutput_Click(object sender, EventArgs e)
        {
            if (txtipdno.Text == "")
            {
                MessageBox.Show("Select Patient", "OutPut Entry");
                return;
            }
            var result = MessageBox.Show("All Information Correct", "OutPut Entry", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }
            // Output values go in as typed text, without checks.
            HospitalFunctions.sp_Ipd_OutPutInsert(Convert.ToInt32(txtipdno.Text), txtbedno.Text, dt_date.Value.Date, txttime.Text,
                txturina.Text, txtsuction.Text, txtvomit.Text, txtdiarrhoea.Text, DatabaseConnection.gUserid);
            MessageBox.Show("Save Sucessfully");
            refreshqry();
            txturina.Text = "";
            txtsuction.Text = "";
            txtvomit.Text = "";
            txtdiarrhoea.Text = "";
        }
    }
}
