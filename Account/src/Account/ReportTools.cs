/*
 * Builds a Crystal report from values handed over through static fields and then outputs it.
 * CrystalReportGenerate stores its arguments in the statics and shows a new form. The form's Load
 * handler picks a stored procedure and its parameters by report code, fills the typed dataset
 * myDataSet1, and binds the result to the viewer through ReportObjectLink. The OUTPUT value then
 * decides whether the report document is exported to PDF, printed, previewed, or exported and
 * uploaded with patient details to the hosting API. Because the inputs are static, a later call
 * overwrites them for every instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalReportsRDLCWinApp;
using ReportTools;
using Microsoft.Reporting.WinForms;
using Account.Helpers;
using Account.Models;
using System.Data.Entity.SqlServer;
using ReportTools.Functions;

namespace Account
{
    public partial class ReportTools : Form
    {
        public ReportTools()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Settings reach the form through static fields because Load reads them there, not from
        /// constructor arguments. They must therefore be set before Show, since showing the form
        /// runs Load. Show is not modal, so this method returns while the form is still open.
        /// grouping is not among the parameters, so it keeps whatever value was last assigned to
        /// it.
        /// </summary>
        public static void CrystalReportGenerate(string company, string address, string report, string caption, string init, string final, string adate, string bdate, string firm, string inv_no, string poweredby, string from_date, string output)
        {
            POWEREDBY = poweredby;
            REPORT = report;
            COMPANY = company;
            ADDRESS = address;
            CAPTION = caption;
            INIT = init;
            FINAL = final;
            ADATE = adate;
            BDATE = bdate;
            FIRM = firm;
            FROM_DATE = from_date;
            INV_NO = inv_no;
            OUTPUT = output;
            ReportTools frm = new ReportTools();
            frm.Show();
        }

        private void ReportTools_Load(object sender, EventArgs e)
        {
            report = REPORT;
            // The window title is the raw report code, e.g. "JBOOK".
            this.Text = report;

            // For EXPORT and PRINTDIALOG the window is hidden. The report is still built below,
            // because those output steps work on the report document rather than the viewer.
            if (OUTPUT == "EXPORT") {
                this.Visible = false;
            }
            if (OUTPUT == "PRINTDIALOG") {
                this.Visible = false;
            }
            // The comparison is exact and case-sensitive, so data is loaded and bound only when
            // POWEREDBY is "CRYSTAL".
            if (POWEREDBY == "CRYSTAL")
            {
                crystalReportViewer1.Visible = true;
                crystalReportViewer1.Dock = DockStyle.Fill;

                // CreateCommand ties the command to the shared DatabaseConnection.DataBase
                // connection, which cmdselect.Connection refers to below. The report-code tests
                // are independent ifs, not else-ifs. Each code sets CommandText and adds its own
                // parameters; a code that matches none leaves the command with no procedure name.
                SqlCommand cmdselect = DatabaseConnection.DataBase.CreateCommand();
                cmdselect.CommandType = CommandType.StoredProcedure;
                if (report == "JBOOK")
                {
                    cmdselect.CommandText = "sp_jbookSelect";
                    cmdselect.Parameters.AddWithValue("@init", INIT);
                    cmdselect.Parameters.AddWithValue("@final", FINAL);
                    cmdselect.Parameters.AddWithValue("@firm", FIRM);
                    cmdselect.Parameters.AddWithValue("@vr_type", INV_NO); // here vr_type is params variabale not column name
                }
                if (report == "JBOOKALL")
                {
                    // Takes the same four parameters as JBOOK but sends them to a different
                    // procedure.
                    cmdselect.CommandText = "sp_JbookSelectAll";
                    cmdselect.Parameters.AddWithValue("@init", INIT);
                    cmdselect.Parameters.AddWithValue("@final", FINAL);
                    cmdselect.Parameters.AddWithValue("@firm", FIRM);
                    cmdselect.Parameters.AddWithValue("@vr_type", INV_NO);
                }

                if (report == "GENERALLEDGER")
                {
                    cmdselect.CommandText = "sp_temp_GeneralReportLedgerSelect";
                    // Unlike the reports below, which pass DatabaseConnection.gUserid, this report
                    // takes @userid from the INV_NO argument, so INV_NO must carry the user id
                    // here.
                    cmdselect.Parameters.AddWithValue("@userid", INV_NO);
                }
                if (report == "STATEMENT")
                {
                    cmdselect.CommandText = "sp_SubLedgerReportTemp";
                    cmdselect.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
                }
                if (report == "TRIALBALANCE")
                {
                    cmdselect.CommandText = "sp_temp_TrialBalanceReportSelect";
                    cmdselect.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
                }
                if (report == "PROFITLOSS")
                {
                    cmdselect.CommandText = "sp_PLBSReportSelect";
                    cmdselect.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
                }
                if (report == "TRIALDRCR")
                {
                    cmdselect.CommandText = "sp_TrialBalanceDrCrSelect";
                    cmdselect.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
                }
                if (report == "VOUCHER")
                {
                    cmdselect.CommandText = "sp_jbookselectbyId";
                    cmdselect.Parameters.AddWithValue("@vr_no", INV_NO);
                }
                // Both lab codes share one procedure and reuse the generic arguments with other
                // meanings: INV_NO is @INV_NO, INIT is @contact, ADATE is @userid and FINAL is
                // @selected. Only @done differs between the two codes.
                if (report == "LABREPORTTEST" || report == "LABREPORTREQUISTION")
                {
                    cmdselect.CommandText = "sp_TestReqNewReport";
                    cmdselect.Parameters.AddWithValue("@INV_NO", INV_NO);
                    cmdselect.Parameters.AddWithValue("@contact", INIT);
                    cmdselect.Parameters.AddWithValue("@userid", ADATE);
                    cmdselect.Parameters.AddWithValue("@selected", FINAL);
                    if (report == "LABREPORTTEST")
                    {
                       
                        cmdselect.Parameters.AddWithValue("@done", "1"); // "1" is done true and proceed to only show true result of test
                    }
                    if (report == "LABREPORTREQUISTION")
                    {
                        cmdselect.Parameters.AddWithValue("@done", "0"); // "0" is result false to show all test in requisition report
                    }
                    // grouping is compared with the exact text "True", so null, "true" or any
                    // other value sends "False".
                    if (grouping == "True")
                    {
                        cmdselect.Parameters.AddWithValue("@grouping", "True");   //grouping adjustsments
                    }
                    else
                    {
                        cmdselect.Parameters.AddWithValue("@grouping", "False");   //grouping adjustsments
                    }
                }

                if (report == "BARCODE")
                {
                    // The setting must be exactly "YES"; any other value, including null, selects
                    // the per-department procedure.
                    if (ConfigValues.gBarCodeSampleSingle == "YES")  // single label both dept has same sample number
                    {
                        cmdselect.CommandText = "sp_OpdBillBarcodeSelectSingle";
                    }
                    else
                    {
                        cmdselect.CommandText = "sp_OpdBillBarcodeSelect";
                    }
                    cmdselect.Parameters.AddWithValue("@INV_NO", INV_NO);
                    cmdselect.Parameters.AddWithValue("@grpid", BDATE);     //need to sent selected dept id 
                    cmdselect.Parameters.AddWithValue("@sample_no", INIT);  //need to sent sample number 
                }

                if (report == "ASSETPURCH")
                {
                    cmdselect.CommandText = "sp_AssetPurchReport";
                    cmdselect.Parameters.AddWithValue("@INV_NO", INV_NO);
                }

                if (report == "STUDENTBILL")
                {
                    cmdselect.CommandText = "sp_StudentBillingSelectById";
                    cmdselect.Parameters.AddWithValue("@INV_NO", INV_NO);
                }
                if (report == "EYEDISCHARGESUMMARY")
                {
                    cmdselect.CommandText = "sp_eye_discharge_summarySelect";
                    cmdselect.Parameters.AddWithValue("@inv_no", INV_NO);
                    // INIT and FINAL are passed on unchanged as strings; this form does no date
                    // conversion for them.
                    cmdselect.Parameters.AddWithValue("@init",INIT);
                    cmdselect.Parameters.AddWithValue("@final",FINAL);
                }

                if (report == "TESTREQGRAPH")
                {
                    cmdselect.CommandText = "sp_testreqforResult";
                    // Here INIT is reused as @hospid and FINAL as @id.
                    cmdselect.Parameters.AddWithValue("@hospid", INIT);
                    cmdselect.Parameters.AddWithValue("@id", FINAL);
                }
                if (report == "SERVICEWISEPATHOCOUNT")
                {
                    cmdselect.CommandText = "sp_ServicewisePathoCount";
                    cmdselect.Parameters.AddWithValue("@init", INIT);
                    cmdselect.Parameters.AddWithValue("@final", FINAL);
                }

                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmdselect;
                myDataSet1 ds = new myDataSet1();       // Dataset is necessary and myDataSet one datase file is used for both method call dataset and adaptor
                // The connection is opened by hand before the fill step and closed in finally, so
                // an exception during the fill still releases it.
                cmdselect.Connection.Open();
                try
                {
                    // The fill step receives the report code together with the adapter and the
                    // typed dataset, so the code decides how the data lands in myDataSet1.
                    DataAdaptorSettings.SqlDataAdaptorSet(report, da, ds);
                }
                finally
                {
                    cmdselect.Connection.Close();
                }
                // Binding runs after the finally block, so it receives the connection already
                // closed, along with the dataset and all the header and range values.
                ReportObjectLink.ReportObjectLinkSetup(crystalReportViewer1, ds, report, COMPANY, ADDRESS, CAPTION, ADATE, BDATE, FROM_DATE, INV_NO, INIT, FINAL, FIRM, cmdselect.Connection);
            }
           
            if (OUTPUT == "EXPORT")
            {
                try
                {
                    DiskFileDestinationOptions diskFileDestinationOptions = new DiskFileDestinationOptions();
                    PdfRtfWordFormatOptions PDFPageSetup = new PdfRtfWordFormatOptions();
                    // The PDF is named after INV_NO in a fixed folder on drive C, e.g. INV_NO
                    // "125" gives 125.pdf.
                    diskFileDestinationOptions.DiskFileName = "c:\\minenia\\" + INV_NO + ".pdf";
                    ExportOptions exportOptions = ReportObjectLink.CrystalRerportDocument.ExportOptions;
                    exportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    exportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    exportOptions.DestinationOptions = diskFileDestinationOptions;
                    exportOptions.FormatOptions = PDFPageSetup;
                    ReportObjectLink.CrystalRerportDocument.Export();
                    // BeginInvoke queues Close, so the form closes after Load returns instead of
                    // during it. If the export throws, this line is skipped and the form is not
                    // closed.
                    BeginInvoke((MethodInvoker)Close);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            if (OUTPUT == "PRINTDIALOG")
            {
                // The printer, copy count and page range come from the standard print dialog; if
                // the user cancels, nothing is printed.
                PrintDialog setupDialog = new PrintDialog();
                DialogResult dialogresult = setupDialog.ShowDialog();
                if (dialogresult == DialogResult.OK)
                {
                    int copies = setupDialog.PrinterSettings.Copies;
                    int fromPage = setupDialog.PrinterSettings.FromPage;
                    int toPage = setupDialog.PrinterSettings.ToPage;
                    string printerName = setupDialog.PrinterSettings.PrinterName;

                    try
                    {
                        ReportObjectLink.CrystalRerportDocument.PrintOptions.PrinterName = printerName;
                        // Collation is off, and the dialog's FromPage and ToPage are passed
                        // straight through as the page range.
                        ReportObjectLink.CrystalRerportDocument.PrintToPrinter(copies, false, fromPage, toPage);
                        BeginInvoke((MethodInvoker)Close);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
            if (OUTPUT == "PRINT")
            {
                try
                {
                    // PRINT sends one uncollated copy to the report's current printer without
                    // asking; the page range 0 to 0 makes Crystal print every page.
                    ReportObjectLink.CrystalRerportDocument.PrintToPrinter(1, false, 0, 0);
                    BeginInvoke((MethodInvoker)Close);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            if (OUTPUT == "PREVIEW")
            {
                // Barcode labels get zoom level 1, while every other report gets zoom 100.
                if (report == "BARCODE" || report == "BARCODE1")
                {
                    crystalReportViewer1.Zoom(1);
                }
                else
                {
                    crystalReportViewer1.Zoom(100);
                }
                crystalReportViewer1.Refresh();
            }
            // Exports the PDF, then sends the patient details from sp_Online_LabReportSelect with
            // the file to the hosting API. A failed export is shown and nothing is uploaded.
            if (OUTPUT == "APICALL") {
                try
                {
                    DiskFileDestinationOptions diskFileDestinationOptions = new DiskFileDestinationOptions();
                    PdfRtfWordFormatOptions PDFPageSetup = new PdfRtfWordFormatOptions();
                    if (REPORT == "LABREPORTTEST")
                    {
                        // Lab test reports are saved under gImagePath in a labreport folder as
                        // INV_NO_INIT.pdf, e.g. INV_NO "125" and INIT "3" give 125_3.pdf. Every
                        // other report uses the same fixed path as EXPORT.
                        diskFileDestinationOptions.DiskFileName = ConfigValues.gImagePath + "\\labreport\\" + INV_NO + "_" + INIT + ".pdf";
                    }
                    else {
                        diskFileDestinationOptions.DiskFileName = "c:\\minenia\\" + INV_NO + ".pdf";
                    }
                    ExportOptions exportOptions = ReportObjectLink.CrystalRerportDocument.ExportOptions;
                    exportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    exportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    exportOptions.DestinationOptions = diskFileDestinationOptions;
                    exportOptions.FormatOptions = PDFPageSetup;
                    ReportObjectLink.CrystalRerportDocument.Export();
                    // The close is only queued. The rest of Load, including the patient lookup and
                    // upload below, runs first, because queued calls wait until this handler
                    // returns.
                    BeginInvoke((MethodInvoker)Close);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }
                string hosttype = "";
                string url = DatabaseConnection.gHOSTING_API;

                // The anonymous object's property names, INV_NO and INIT, are the names under
                // which the two values are passed to the lookup procedure.
                var onlineparams = new { INV_NO, INIT };
                // The URLs below read patient, so the procedure must return a row for this INV_NO
                // and INIT.
                OnlineLabReport patient = DapperHelper.QueryStoredProcedure<OnlineLabReport>("sp_Online_LabReportSelect", onlineparams).FirstOrDefault();

                if (hosttype == "PHP")
                {
                    UploadFromApi objUpload = new UploadFromApi();
                    // This endpoint takes the same patient fields under lower-case names with
                    // download=0. It receives two file paths, built from ADATE and INIT, directly
                    // under gImagePath.
                    objUpload.UploadFileBytes(url + "/api-file-upload.php?inv_no=" + patient.inv_no + "&ddate=" + patient.ddate.ToShortDateString() + "&pname=" + WebUtility.UrlEncode(patient.pname) +
                      "&address=" + WebUtility.UrlEncode(patient.address) + "&telephone=" + WebUtility.UrlEncode(patient.telephone) + "&sex=" + WebUtility.UrlEncode(patient.sex) + "&age=" + WebUtility.UrlEncode(patient.age) + "&download=0&hospid=" + patient.hospid
                      , "", ConfigValues.gImagePath + "\\" + INV_NO + "_" + ADATE + ".pdf", ConfigValues.gImagePath + "\\" + INV_NO + "_" + INIT + ".pdf");
                }
                else
                {
                    UploadFromApi objUpload = new UploadFromApi();
                    // The free-text fields are URL-encoded, so spaces or an ampersand in a name or
                    // address cannot split the query string. ddate uses the current culture's
                    // short date format. The labreport PDF written above is passed as both file
                    // arguments.
                    objUpload.UploadFile(url + "/api/UploadFiles?inv_no=" + patient.inv_no + "&ddate=" + patient.ddate.ToShortDateString() + "&pname=" + WebUtility.UrlEncode(patient.pname) +
                      "&ADDRESS=" + WebUtility.UrlEncode(patient.address) + "&TELEPHONE=" + WebUtility.UrlEncode(patient.telephone) + "&SEX=" + WebUtility.UrlEncode(patient.sex) + "&AGE=" + WebUtility.UrlEncode(patient.age) + "&DOWNLOAD=FALSE&hospid=" + patient.hospid
                      , "", ConfigValues.gImagePath + "\\labreport\\" + INV_NO + "_" + INIT + ".pdf", ConfigValues.gImagePath + "\\labreport\\" + INV_NO + "_" + INIT + ".pdf");
                }
            }
        }       
    }
}
