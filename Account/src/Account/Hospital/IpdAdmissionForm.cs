using System;
using System.Linq;
using System.Windows.Forms;
using EntityDataProjects;

namespace Account.Hospital
{
    public partial class IpdAdmissionForm : Form
    {
        public IpdAdmissionForm()
        {
            InitializeComponent();
        }

        private ComboBox[] icdcombos()
        {
            return new[] { cboint_code1, cboint_code2, cboint_code3, cboint_code4, cboint_code5 };
        }

        private void IpdAdmissionForm_Load(object sender, EventArgs e)
        {
            // group 0 = all groups
            var groups = EyeFunction.icdcodegroupSelect();
            groups.Insert(0, new sp_icdcodegroupSelect_Result { ICDGroup = 0, Particular = "" });
            cboicdgroup.DataSource = groups;
            cboicdgroup.DisplayMember = "Particular";
            cboicdgroup.ValueMember = "ICDGroup";
            cboicdgroup.SelectedIndexChanged += new EventHandler(cboicdgroup_SelectedIndexChanged);
            icdfill();
        }

        // the five code lists offer the codes of the chosen group; a code already chosen stays
        private void icdfill()
        {
            var group = cboicdgroup.SelectedValue is int ? (int)cboicdgroup.SelectedValue : 0;
            var codes = EyeFunction.icdcodeSelect();
            foreach (var cbo in icdcombos())
            {
                string text = cbo.Text;
                cbo.DataSource = codes.Where(o => group == 0 || o.ICDGroup == group).ToList();
                cbo.DisplayMember = "icdcode";
                cbo.ValueMember = "icdcode";
                cbo.SelectedIndex = -1;
                cbo.Text = text;
            }
        }

        private void cboicdgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            icdfill();
        }

        private void txtipdno_Enter(object sender, EventArgs e)
        {
            var ss = new IpdSeekfrm();
            ss.ShowDialog();
            txtipdno.Text = IpdSeekfrm.ipdno1.ToString();
            var a = HospitalFunctions.sp_IPAdmissionById(IpdSeekfrm.ipdno1).FirstOrDefault() ?? new sp_IPAdmissionById_Result();
            txtpname.Text = a.pname;
            txtaddress.Text = a.address;
            txtsex.Text = a.sex;
            txtage.Text = a.ageday.ToString();
            txtbedno.Text = a.bedno;
            txtward.Text = a.ward;
            txtprovisional_diagnosis.Text = a.provisional_diagnosis;
            txtfinal_diagnosis.Text = a.final_diagnosis;
            txtsecondary_diagnosis.Text = a.secondary_diagnosis;
            txtoperative_procedure.Text = a.operative_procedure;
            txtresult.Text = a.result;
            txtcase_of_death.Text = a.case_of_death;
            txtremarks.Text = a.remarks;
            var codes = new[] { a.int_code1, a.int_code2, a.int_code3, a.int_code4, a.int_code5 };
            var cbos = icdcombos();
            for (int i = 0; i < 5; i++)
            {
                cbos[i].SelectedIndex = -1;
                cbos[i].Text = codes[i] ?? "";
            }
            txtprovisional_diagnosis.Focus();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtipdno.Text == "")
            {
                MessageBox.Show("Select Patient", "Patient Admission Form");
                return;
            }
            var result = MessageBox.Show("All Information Correct", "Patient Admission Form", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }
            HospitalFunctions.db.sp_IPAdmissionInsert(cboint_code5.Text, txtremarks.Text, txtcase_of_death.Text, txtresult.Text,
                cboint_code1.Text, cboint_code2.Text, cboint_code3.Text, cboint_code4.Text, Convert.ToInt32(txtipdno.Text),
                txtprovisional_diagnosis.Text, txtfinal_diagnosis.Text, txtsecondary_diagnosis.Text, txtoperative_procedure.Text);
            MessageBox.Show("Save Sucessfully");
        }
    }
}
