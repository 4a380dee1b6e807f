/*
 * Builds one journal voucher from lines staged in a temporary voucher table, then posts them in a
 * single transaction. Each line is picked through search dialogs into the entry row, sent by
 * post() to AccountFunction.tempVoucherSetup, and shown again by refreshqry(), which reloads the
 * grid plus the debit, credit and difference totals. btnpost_Click posts only when the date is
 * inside the account period and the difference is zero. Callers set the static mode and vr_no
 * before showing the form; in "Edit" mode Load copies the saved voucher into the staging table and
 * locks fiscal year and type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Account.Account
{
    public partial class VoucherEntrySetup : Form
    {
        /// <summary>
        /// Starts in "Insert" so the first staged line is added rather than updating a serial.
        /// </summary>
        public VoucherEntrySetup()
        {

            InitializeComponent();          
            prod_mode = "Insert";

            // Indexes follow the designer's AddRange order, so 4 to 7 are Naration, Debit, Credit
            // and the hidden sn; reordering columns in the designer changes which headers are
            // right-aligned.
            dataGridView1.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        
        }
        /// <summary>
        /// Static, so it is set on the class before the form opens. Load checks it for "Edit", and
        /// btnpost_Click checks it for "Insert" to draw a new number and reload; any other value
        /// posts under the existing vr_no and closes.
        /// </summary>
        public static string mode;
        /// <summary>
        /// Static voucher number: the one being edited, or in Insert mode the number drawn at
        /// posting time, which is also passed to the report.
        /// </summary>
        public static string vr_no;
        /// <summary>
        /// "Insert" or "Edit", passed to tempVoucherSetup; Temp_voucherEntrySelectById sets it to
        /// "Edit" and post() sets it back.
        /// </summary>
        private string prod_mode;
        private string bank;
        /// <summary>
        /// Text from the account search dialog; it is parsed with Convert.ToBoolean to decide
        /// whether a sub-ledger must be chosen.
        /// </summary>
        private string subledger;
        /// <summary>
        /// sn of the staged line loaded with F2; post() sends it so an "Edit" updates that line.
        /// </summary>
        private int serial;
        private void calc()
        {

        }
        /// <summary>
        /// Resets the entry row: the sub-ledger code goes to "0" and both amounts to "0.00", the
        /// texts post() sends when nothing is chosen.
        /// </summary>
        private void clearText()
        {
            txtac_code.Text = "";
            txtparticular.Text = "";
            txtnaration.Text = "";
            txtsbled_code.Text = "0";
            txtsbparticular.Text = "";
            txtdebit.Text = "0.00";
            txtcredit.Text = "0.00";
        }
        /// <summary>
        /// Also called from btnpost_Click after an Insert post to start the next voucher from
        /// scratch.
        /// </summary>
        private void VoucherEntrySetup_Load(object sender, EventArgs e)
        {
            // Only the designer columns show, bound by their DataPropertyName values.
            dataGridView1.AutoGenerateColumns = false;
            // Empties the staged lines before anything is loaded, so lines from an earlier voucher
            // do not carry over.
            AccountFunction.sp_temp_voucherEntryDeleteAll();
            this.cbocurrency.SelectedIndex = 0;
            clearText();
            refreshqry();
            cbofy.DisplayMember = "fiscalyear";
            cbofy.ValueMember = "prefix";
            // Binding and selecting a fiscal year raises cbofy_SelectedIndexChanged, which sets
            // the account period dates and shows the next number; binding the series does the same
            // through cbovr_type_SelectedIndexChanged.
            cbofy.DataSource = AccountFunction.sp_fiscalyrSelect(DatabaseConnection.gFinalDt.ToShortDateString(), "0");
            cbofy.SelectedValue = DatabaseConnection.gFyPref;

            cbovr_type.DisplayMember = "vrseries";
            cbovr_type.ValueMember = "vrseries";
            cbovr_type.DataSource = AccountFunction.sp_vrSeriesSelect();
            dt_date.Value = DateTime.Now;
            // The BS date text is derived from the AD date; the two Leave handlers keep them in
            // step afterwards.
            txtbs_date.Text = MyFunction.ad2bs(dt_date.Value);
            if (VoucherEntrySetup.mode == "Edit")
            {
                cbofy.Enabled = false;
                cbovr_type.Enabled = false;
                txtvr_no.Text = VoucherEntrySetup.vr_no;
                // Copies the saved voucher's lines into the staging table so editing works on the
                // same grid as a new voucher.
                AccountFunction.sp_temp_voucherEntryInsertJbook(vr_no);
                // Restores date, currency, fiscal year and type, which fires the selection
                // handlers again.
                sp_JbookSelectById();
                // Selecting the saved fiscal year and type draws a new number; the voucher keeps its own.
                txtvr_no.Text = VoucherEntrySetup.vr_no;
                refreshqry();
            }
        }
        /// <summary>
        /// Stages the entry row: prod_mode chooses between adding a line and updating the line at
        /// serial. It re-enables the grid that F2 disabled, refreshes grid and totals, and returns
        /// to insert mode.
        /// </summary>
        private void post()
        {
            AccountFunction.tempVoucherSetup(prod_mode, serial.ToString(), txtac_code.Text, txtnaration.Text, "1", txtdebit.Text, txtcredit.Text, "0", "0", DatabaseConnection.gUserid.ToString(), txtsbled_code.Text);
            if (!dataGridView1.Enabled)
            {
                dataGridView1.Enabled = true;
            }
            refreshqry();
            prod_mode = "Insert";
            bank = "False";
        }
        /// <summary>
        /// The credit side is read as zero here, so with any nonzero debit each key release in the
        /// credit box resets it to "0.00" and selects it; a line thus carries its amount on one
        /// side only.
        /// </summary>
        private void txtcredit_KeyUp(object sender, KeyEventArgs e)
        {
            double dbtemp;
            double cdtemp;
            try
            {
                dbtemp = Convert.ToDouble(txtdebit.Text);
            }
            catch
            {
                dbtemp = 0;
            }
            try
            {
                cdtemp = 0;
            }
            catch
            {
                cdtemp = 0;
            }
            if (dbtemp != 0 && cdtemp == 0)
            {
                txtcredit.Text = "0.00";
                txtcredit.SelectAll();
            }
            else
            {
                if (cbocurrency.SelectedIndex == 0)
                {
                    calc();
                }
            }
        }
        /// <summary>
        /// Opens the account search dialog each time the code box gets focus and reads the choice
        /// from its static fields. An empty searchtext means nothing was chosen, and focus jumps to
        /// Post. A true subledger flag sends focus to the sub-ledger box, whose Enter opens that
        /// search; false or unparsable text goes to narration.
        /// </summary>
        private void txtac_code_Enter(object sender, EventArgs e)
        {
            AcCodeSeekfrm acc = new AcCodeSeekfrm();
            acc.ShowDialog();
            if (AcCodeSeekfrm.searchtext.Length > 0)
            {
                txtac_code.Text = AcCodeSeekfrm.ac_code1.ToString();
                txtparticular.Text = AcCodeSeekfrm.particular;
                bank = AcCodeSeekfrm.bank;
                subledger = AcCodeSeekfrm.subledger;
                try
                {
                    if (Convert.ToBoolean(subledger))
                    {
                        txtsbparticular.Focus();
                    }
                    else
                    {
                        txtnaration.Focus();
                    }
                }
                catch
                {
                    txtnaration.Focus();
                }
            }
            else
            {
                btnpost.Focus();
            }
        }
        /// <summary>
        /// Mirror of txtcredit_KeyUp: with a nonzero credit, each key release in the debit box
        /// resets the debit to "0.00".
        /// </summary>
        private void txtdebit_KeyUp(object sender, KeyEventArgs e)
        {
            double dbtemp;
            double cdtemp;
            try
            {
                cdtemp = Convert.ToDouble(txtcredit.Text);
            }
            catch
            {
                cdtemp = 0;
            }
            try
            {
                dbtemp = 0;
            }
            catch
            {
                dbtemp = 0;
            }
            if (cdtemp != 0 && dbtemp == 0)
            {
                txtdebit.Text = "0.00";
                txtdebit.SelectAll();

            }
            else
            {
                if (cbocurrency.SelectedIndex == 0)
                {
                    calc();
                }
            }
        }
        private void txtfc_debit_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void txtfc_credit_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Enter walks the row: narration, then debit, then credit, where Enter stages the line.
        /// </summary>
        private void txtnaration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtdebit.Focus();
            }
        }
        private void txtrate_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void txtdebit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtcredit.Focus();
            }
        }
        /// <summary>
        /// Enter stages the row only when the account code parses to a nonzero integer; "" or "abc"
        /// parse to 0 and nothing happens. Afterwards the row is cleared and focus returns to the
        /// code box, which opens the account search for the next line.
        /// </summary>
        private void txtcredit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
            }
            if (e.KeyData == Keys.Return)
            {
                Int32 ac_code = 0;
                try
                {
                    ac_code = Int32.Parse(txtac_code.Text);
                }
                catch
                {
                    ac_code = 0;
                }
                if (ac_code == 0) return;
                post();
                clearText();
                txtac_code.Focus();
            }
        }

        private void txtfc_debit_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void txtfc_credit_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void txtdebit_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reformats the typed amount as a double through MyFunction.NumericFormat when the box
        /// loses focus.
        /// </summary>
        private void txtdebit_Leave(object sender, EventArgs e)
        {
            MyFunction.NumericFormat(txtdebit, "Double");
        }
        private void txtcredit_Leave(object sender, EventArgs e)
        {
            MyFunction.NumericFormat(txtcredit, "Double");
        }
        private void txtfc_debit_Leave(object sender, EventArgs e)
        {

        }
        private void txtfc_credit_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reassigning the parameter e has no effect outside this method, so any key filtering must
        /// come from NumberOnly changing the event object it is given.
        /// </summary>
        private void txtdebit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = MyFunction.NumberOnly(sender, e, "Double", "NO");
        }
        private void txtrate_Enter(object sender, EventArgs e)
        {

        }
        private void txtrate_Leave(object sender, EventArgs e)
        {

        }
        private void txtrate_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void txtcredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e = MyFunction.NumberOnly(sender, e, "Double", "NO");
        }
        private void txtfc_debit_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void txtfc_credit_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Checks date and balance, asks for confirmation, draws a number for new vouchers, posts
        /// under a transaction, then previews the voucher report.
        /// </summary>
        private void btnpost_Click(object sender, EventArgs e)
        {

            // Account_Date judges the chosen date against the account period set by
            // cbofy_SelectedIndexChanged.
            if (!DatabaseConnection.Account_Date(DatabaseConnection.Acc_InitDt, DatabaseConnection.Acc_FinalDt, dt_date.Value))
                return;
            // The difference comes from sp_temp_voucherEntrySum; any nonzero value, for example
            // debit 500 against credit 450, stops posting.
            if (Convert.ToDouble(txtdifference.Text) != 0)
            {
                MessageBox.Show("Debit<>Credit");
                return;
            }
            DialogResult result = MessageBox.Show("All Information Correct", "Voucher Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                DatabaseConnection.DataBase.Open();
                String intype = DatabaseConnection.gfirmType;

                String fy = this.cbofy.SelectedValue.ToString();
                // Only a new voucher draws its number, and it is drawn here at posting time, so it
                // can differ from the one shown by showNextVrNo if another voucher was saved
                // meanwhile; an edited voucher keeps vr_no.
                if (mode == "Insert")
                {
                    vr_no = MyFunction.NewInvoice(fy, intype, cbovr_type.Text, "jmaster", "vr_no", "  fy=" + MyFunction.FillQuoted(fy) + " and vr_type=" + MyFunction.FillQuoted(cbovr_type.Text));
                }
                DatabaseConnection.DataBase.Close();

                DatabaseConnection.DataBase.Open();
                // Posting runs in one transaction on the shared connection; on any exception it
                // rolls back, shows the message and leaves the staged lines for another try, while
                // finally closes the connection on every path.
                System.Data.SqlClient.SqlTransaction trans = DatabaseConnection.DataBase.BeginTransaction();
                try
                {
                    AccountFunction.sp_JbookJmasterLedgerPosting(cbovr_type.Text, DatabaseConnection.gfirmCode.ToString(), dt_date.Value.ToShortDateString(), "", "", DatabaseConnection.gUserid.ToString(), "1", vr_no, "", cbofy.SelectedValue.ToString(), DateTime.Now.ToShortTimeString(), cbocurrency.Text, trans);
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    MessageBox.Show(ex.Message.ToString());
                    return;
                }
                finally
                {
                    DatabaseConnection.DataBase.Close();
                }
                MessageBox.Show("Voucher No.:" + vr_no + ", Entry Complete");
                ReportTools.CrystalReportGenerate(DatabaseConnection.gFirmName, DatabaseConnection.gAddress,
                "VOUCHER", "",
                DatabaseConnection.gInitDt.ToShortDateString(),
                DatabaseConnection.gFinalDt.ToShortDateString(),
                "Date: " + DatabaseConnection.gDate.ToShortDateString(),
                MyFunction.ad2bs(DatabaseConnection.gDate),
                DatabaseConnection.gfirmCode.ToString(),
                vr_no, "CRYSTAL", "", "Preview");


                // Insert mode reloads the form for the next voucher, which empties the staging
                // table and draws a fresh number; otherwise the form closes.
                refreshqry();
                if (mode == "Insert")
                {
                    VoucherEntrySetup_Load(sender, e);
                }
                else
                {
                    this.Close();
                }
            }
        }
        /// <summary>
        /// After confirmation, drops all staged lines and refreshes the grid and totals.
        /// </summary>
        private void btnempty_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are You Sure", "Delete All Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                AccountFunction.sp_temp_voucherEntryDeleteAll();
                refreshqry();
            }
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Sets the account period dates for the chosen fiscal year before showing the next number,
        /// so the posting date check uses that year.
        /// </summary>
        private void cbofy_SelectedIndexChanged(object sender, EventArgs e)
        {
            DatabaseConnection.AccountFiscalDate(cbofy.SelectedValue.ToString());
            showNextVrNo();
        }
        /// <summary>
        /// Shows the next number in jmaster for the selected fiscal year and series. It is only
        /// displayed; btnpost_Click draws its own number in Insert mode.
        /// </summary>
        private void showNextVrNo()
        {
            DatabaseConnection.DataBase.Open();
            String fy = this.cbofy.SelectedValue.ToString();
            String intype = MyFunction.firmvalue(1);
            txtvr_no.Text = MyFunction.NewInvoice(fy, intype, cbovr_type.Text, "jmaster", "vr_no", "  fy=" + MyFunction.FillQuoted(fy) + " and vr_type=" + MyFunction.FillQuoted(cbovr_type.Text));
            DatabaseConnection.DataBase.Close();
        }
        private void cbovr_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            showNextVrNo();
        }
        /// <summary>
        /// AD date changes rewrite the BS text; txtbs_date_Leave converts the other way.
        /// </summary>
        private void dt_date_Leave(object sender, EventArgs e)
        {
            txtbs_date.Text = MyFunction.ad2bs(dt_date.Value);
        }
        private void txtbs_date_Leave(object sender, EventArgs e)
        {
            dt_date.Value = MyFunction.bs2ad(txtbs_date.Text);
        }
        /// <summary>
        /// Enter moves from the series to the BS date and then to the account code, whose Enter
        /// opens the account search.
        /// </summary>
        private void cbovr_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtbs_date.Focus();

            }
        }
        private void txtbs_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtac_code.Focus();
            }
        }

        /// <summary>
        /// Works on the current row's hidden sn; the unboxing cast needs that column to come back
        /// as Int32. Delete removes the staged line; F2 loads it into the entry row and disables
        /// the grid until post() re-enables it, so no other row can be picked during the edit.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.dataGridView1.CurrentCell == null) return;
            int sn = (int)this.dataGridView1.Rows[this.dataGridView1.CurrentCell.RowIndex].Cells["sn"].Value;
            if (e.KeyData == Keys.Delete)
            {
                AccountFunction.sp_temp_voucherEntryDeleteById(sn.ToString());
                refreshqry();
            }
            if (e.KeyData == Keys.F2)
            {
                Temp_voucherEntrySelectById(sn.ToString());
                dataGridView1.Enabled = false;

            }
        }
        /// <summary>
        /// Reads one staged line by sn through the shared connection and fills the entry row from
        /// its first result row; prod_mode becomes "Edit" so the next post updates that serial.
        /// </summary>
        private void Temp_voucherEntrySelectById(string sn1)
        {
            System.Data.SqlClient.SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "sp_temp_voucherEntrySelectById";
            cmd.Parameters.AddWithValue("sn", sn1);
            cmd.Connection.Open();

            SqlDataReader rs = cmd.ExecuteReader();

            DataTable data = new DataTable();
            data.Load(rs);
            cmd.Connection.Close();
            serial = Int32.Parse(data.Rows[0]["sn"].ToString());
            txtac_code.Text = data.Rows[0]["ac_code"].ToString();
            txtparticular.Text = data.Rows[0]["particular"].ToString();
            txtnaration.Text = data.Rows[0]["naration"].ToString();
            txtdebit.Text =data.Rows[0]["debit"].ToString();
            txtcredit.Text =data.Rows[0]["credit"].ToString();
            txtsbled_code.Text = data.Rows[0]["sbled_code"].ToString();
            txtsbparticular.Text = data.Rows[0]["subledgerac"].ToString();
            prod_mode = "Edit";
        }
        /// <summary>
        /// Fills both totals and the difference from the first row of the user's sum; btnpost_Click
        /// checks that difference.
        /// </summary>
        private void Temp_voucherEntrySum()
        {
            System.Data.SqlClient.SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "sp_temp_voucherEntrySum";
            cmd.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
            cmd.Connection.Open();

            SqlDataReader rs = cmd.ExecuteReader();

            DataTable data = new DataTable();
            data.Load(rs);
            cmd.Connection.Close();
            txtdebit_total.Text = data.Rows[0]["debit"].ToString();
            txtcredit_total.Text = data.Rows[0]["credit"].ToString();
            txtdifference.Text = data.Rows[0]["total"].ToString();
        }
        private void temp_voucherEntryChkRateSum()
        {
            System.Data.SqlClient.SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "sp_temp_voucherEntryChkRateSum";
            cmd.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
            cmd.Connection.Open();

            SqlDataReader rs = cmd.ExecuteReader();

            DataTable data = new DataTable();
            data.Load(rs);
            cmd.Connection.Close();
        }
        /// <summary>
        /// Reads the voucher header for vr_no. Setting fiscal year and series here fires their
        /// selection handlers, which is why Load restores txtvr_no afterwards.
        /// </summary>
        private void sp_JbookSelectById()
        {
            System.Data.SqlClient.SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "sp_JbookSelectById";
            cmd.Parameters.AddWithValue("@vr_no", vr_no);
            cmd.Connection.Open();

            SqlDataReader rs = cmd.ExecuteReader();

            DataTable data = new DataTable();
            data.Load(rs);
            cmd.Connection.Close();
            dt_date.Value = Convert.ToDateTime(data.Rows[0]["ddate"].ToString());
            txtbs_date.Text = data.Rows[0]["bs_date"].ToString();
            cbocurrency.Text = data.Rows[0]["currency"].ToString();
            cbofy.SelectedValue=data.Rows[0]["fy"].ToString();
            cbovr_type.Text=data.Rows[0]["vr_type"].ToString();
        }
        /// <summary>
        /// Opens the sub-ledger search only when the account's subledger flag parses as true; parse
        /// errors are ignored. Focus then always moves on to narration, since this box is
        /// read-only.
        /// </summary>
        private void txtsbparticular_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToBoolean(subledger))
                {
                    SubLedgeAccountCodeSearch sbled = new SubLedgeAccountCodeSearch();
                    sbled.ShowDialog();
                    txtsbled_code.Text = SubLedgeAccountCodeSearch.sbled_code1.ToString();
                    txtsbparticular.Text = SubLedgeAccountCodeSearch.particular1;
                }
            }
            catch
            {

            }
            txtnaration.Focus();
        }
        /// <summary>
        /// Reloads the grid first, then the totals, so grid and difference reflect the same staged
        /// lines.
        /// </summary>
        void refreshqry()
        {
            dataGridView1.DataSource = AccountFunction.Temp_voucherEntrySelect(DatabaseConnection.gUserid.ToString());
            Temp_voucherEntrySum();
            temp_voucherEntryChkRateSum();
        }
    }
}
