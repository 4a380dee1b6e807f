using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Account;
using Xunit;

namespace Tests
{
    public class LabUploadTests
    {
        /// <summary>The folder of the report host stand-in (stubs/ReportHost) that ./test starts on HOSTING_API.</summary>
        const string HostFolder = "/tmp/report-host";

        public LabUploadTests()
        {
            LabData.Login();
            DatabaseConnection.gInitDt = DateTime.Today.AddDays(-30);
            DatabaseConnection.gFinalDt = DateTime.Today;
        }

        [Fact]
        public void UploadStoresTheExportedFileAtTheHostAndTheUploadRow()
        {
            int grpid = LabReportData.Department();
            int hb = LabReportData.Service(grpid, "Haemoglobin", "12", "16");
            int hospid = LabReportData.Next();
            string inv_no = LabReportData.Bill(hospid, hb);
            LabFunction.sp_opdrecDoneAllUpdateById(inv_no, "1");
            LabFunction.sp_opdrecVerfiedUpdateById(inv_no, hb.ToString(), "1");
            string name = inv_no + "_98" + hospid + ".pdf";
            using (var f = LabReportData.Open(false, false, true, grpid, inv_no))
            {
                Session.Find<Button>(f, "btnupload").PerformClick();
                LabReportData.Report();
            }
            string exported = File.ReadAllText(Path.Combine(ConfigValues.gImagePath, "labreport", name));
            Assert.Contains("Patient " + hospid, exported);
            Assert.Equal(exported, File.ReadAllText(Path.Combine(HostFolder, name)));
            var fields = File.ReadAllLines(Path.Combine(HostFolder, name + ".fields.txt"));
            Assert.Contains("inv_no=" + inv_no, fields);
            Assert.Contains("hospid=" + hospid, fields);
            Assert.Contains("pname=Patient " + hospid, fields);
            Assert.Contains("TELEPHONE=98" + hospid, fields);
            Assert.Equal(1, LabReportData.Value<int>("select count(*) from labwebreportupload where inv_no = @inv_no and hospid = @hospid and pname = @pname and filenames = @name",
                new { inv_no, hospid, pname = "Patient " + hospid, name }));
        }
    }
}
