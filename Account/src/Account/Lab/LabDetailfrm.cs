using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Account.Lab
{
    public partial class LabDetailfrm : Form
    {
        string mode = "Insert";
        string sn = "";
        string servid = "";

        public LabDetailfrm()
        {
            InitializeComponent();
        }

        private void LabDetailfrm_Load(object sender, EventArgs e)
        {
            cbounit.DataSource = LabFunction.sp_UnitsSelect();
            cbounit.DisplayMember = "unit";
            cbodatatype.DataSource = LabFunction.sp_datatypeSelect();
            cbodatatype.DisplayMember = "datatype";
            cbodatatype.ValueMember = "id";
            cbosource.DataSource = LabFunction.sp_SampleSourceSelect();
            cbosource.DisplayMember = "source";
            cbomachine.DataSource = LabFunction.sp_LAB_MACHINESelect().ToList();
            cbomachine.DisplayMember = "machinename";
            cboimport.DataSource = LabFunction.sp_ServiceSelect("", "1");
            cboimport.DisplayMember = "servname";
            cboimport.ValueMember = "servid";
            serviceload();
        }

        private void serviceload()
        {
            cboservice.SelectedIndexChanged -= cboservice_SelectedIndexChanged;
            cboservice.DataSource = LabFunction.sp_ServiceSelect("", "1");
            cboservice.DisplayMember = "servname";
            cboservice.ValueMember = "servid";
            cboservice.SelectedIndexChanged += cboservice_SelectedIndexChanged;
            if (servid != "")
                cboservice.SelectedValue = Convert.ToInt32(servid);
            cboservice_SelectedIndexChanged(cboservice, EventArgs.Empty);
        }

        private void cboservice_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView row = cboservice.SelectedItem as DataRowView;
            if (row == null)
                return;
            servid = row["servid"].ToString();
            txtfootnote.Text = row["footnote"].ToString();
            txtmethod.Text = row["method"].ToString();
            cbosource.Text = row["source"].ToString();
            cbomachine.Text = row["machinename"].ToString();
            chkformatted.Checked = Convert.ToBoolean(row["formatted"]);
            txtlines.Text = row["lines"].ToString();
            chkimageupload.Checked = Convert.ToBoolean(row["imageupload"]);
            refreshqry();
            clear();
        }

        private void refreshqry()
        {
            dataGridView1.DataSource = LabFunction.sp_labdetailByServid(servid, "");
        }

        private void refreshrange()
        {
            dgvrange.DataSource = LabFunction.sp_refrence_range_labdetailSelect(sn);
        }

        private void clear()
        {
            mode = "Insert";
            sn = "";
            foreach (Control c in Controls)
                if (c is TextBox && c != txtfootnote && c != txtmethod && c != txtlines)
                    c.Text = "";
            cbosex.SelectedIndex = 0;
            cbounit.Text = "";
            chkage.Checked = false;
            chkinactive.Checked = false;
            chkchild.Checked = false;
            refreshrange();
        }

        private void btnnew_Click(object sender, EventArgs e)
        {
            clear();
            txtserial.Text = AccountFunction.sp_MaxNumLabDetail(servid).newcode;
            txtparticular.Focus();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnedit_Click(sender, e);
        }

        private void btnedit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            var ld = LabFunction.sp_LabDetailSelectById(dataGridView1.CurrentRow.Cells["sn"].Value.ToString()).Cast<LabFunction.LabDetail_dt>().FirstOrDefault();
            if (ld == null)
                return;
            sn = ld.sn;
            txtparticular.Text = ld.PARTICULAR;
            cbosex.Text = ld.SEX;
            txtminvalue.Text = ld.MINVALUE;
            txtmaxvalue.Text = ld.MAXVALUE;
            cbounit.Text = ld.UNIT;
            if (ld.DATATYPE != null)
                cbodatatype.SelectedValue = Convert.ToInt32(ld.DATATYPE);
            txtserial.Text = ld.serial;
            txtminday.Text = ld.MINDAY;
            txtmaxday.Text = ld.MAXDAY;
            txtremarks.Text = ld.REMARKS;
            txtlabparams.Text = ld.LAB_PARAMS_CHECK;
            txtdetail.Text = ld.detail;
            txtrange.Text = ld.range;
            txtresult.Text = ld.result;
            txtspecialrange.Text = ld.specialrange;
            txtrefcode.Text = ld.ref_code;
            chkage.Checked = Convert.ToBoolean(ld.AGE);
            chkinactive.Checked = Convert.ToBoolean(ld.inactive);
            chkchild.Checked = ld.child;
            mode = "Update";
            refreshrange();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (servid == "" || txtparticular.Text.Trim() == "")
            {
                MessageBox.Show("Enter Name", "Lab Detail Setup");
                return;
            }
            var result = MessageBox.Show("All Information Correct", "Lab Detail Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes)
                return;
            LabFunction.sp_LabDetailInsertUpdate(mode, sn, servid, txtparticular.Text, cbosex.Text, txtminvalue.Text, txtmaxvalue.Text, cbounit.Text,
                Convert.ToString(cbodatatype.SelectedValue), txtminday.Text, txtmaxday.Text, txtremarks.Text, chkage.Checked.ToString(), txtserial.Text,
                txtlabparams.Text, txtdetail.Text, txtrange.Text, txtresult.Text, chkinactive.Checked.ToString(), txtspecialrange.Text, txtrefcode.Text, chkchild.Checked);
            refreshqry();
            clear();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            if (sn == "")
                return;
            var result = MessageBox.Show("Delete " + txtparticular.Text, "Lab Detail Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes)
                return;
            LabFunction.sp_LabDetailDelete(sn);
            refreshqry();
            clear();
        }

        private void btnrangeadd_Click(object sender, EventArgs e)
        {
            if (sn == "")
                return;
            LabFunction.sp_refrence_range_labdetailInsert(servid, sn, txtrangemin.Text, txtrangemax.Text, txtcaption.Text, txtrangeserial.Text);
            txtcaption.Text = txtrangemin.Text = txtrangemax.Text = txtrangeserial.Text = "";
            refreshrange();
        }

        private void btnrangedelete_Click(object sender, EventArgs e)
        {
            if (sn == "")
                return;
            LabFunction.sp_refrence_range_labdetailDelete(sn);
            refreshrange();
        }

        private void btnfootnote_Click(object sender, EventArgs e)
        {
            if (servid == "")
                return;
            var result = MessageBox.Show("All Information Correct", "Lab Detail Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes)
                return;
            LabFunction.sp_ServiceFootNoteUpdate(txtfootnote.Text, txtmethod.Text, servid, chkformatted.Checked.ToString(), txtlines.Text, cbosource.Text, chkimageupload.Checked, cbomachine.Text);
            serviceload();
        }

        private void btnimport_Click(object sender, EventArgs e)
        {
            if (servid == "" || cboimport.SelectedValue == null || cboimport.SelectedValue.ToString() == servid)
                return;
            var result = MessageBox.Show("Copy the parameters of " + cboimport.Text, "Lab Detail Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes)
                return;
            EntityDataProjects.HospitalFunctions.sp_LabDetailImport(Convert.ToInt32(servid), Convert.ToInt32(cboimport.SelectedValue));
            refreshqry();
        }
    }
}
