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
            LabReportData.Sql("update member set address = 'Ward 3 & 4 #2' where hospid = @hospid", new { hospid });
            LabFunction.sp_opdrecDoneAllUpdateById(inv_no, "1");
            LabFunction.sp_opdrecVerfiedUpdateById(inv_no, hb.ToString(), "1");
            string name = inv_no + "_98" + hospid + ".pdf";
            using (var f = LabReportData.Open(false, false, true, grpid, inv_no))
            {
                Session.Find<Button>(f, "btnupload").PerformClick();
                LabReportData.Report();
            }
            // the upload leaves the exported file free for the next export
            using (File.Open(Path.Combine(ConfigValues.gImagePath, "labreport", name), FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
            string exported = File.ReadAllText(Path.Combine(ConfigValues.gImagePath, "labreport", name));
            Assert.Contains("Patient " + hospid, exported);
            Assert.Equal(exported, File.ReadAllText(Path.Combine(HostFolder, name)));
            var fields = File.ReadAllLines(Path.Combine(HostFolder, name + ".fields.txt"));
            Assert.Contains("inv_no=" + inv_no, fields);
            Assert.Contains("hospid=" + hospid, fields);
            Assert.Contains("pname=Patient " + hospid, fields);
            Assert.Contains("TELEPHONE=98" + hospid, fields);
            Assert.Contains("ADDRESS=Ward 3 & 4 #2", fields);
            Assert.Equal(1, LabReportData.Value<int>("select count(*) from labwebreportupload where inv_no = @inv_no and hospid = @hospid and pname = @pname and filenames = @name",
                new { inv_no, hospid, pname = "Patient " + hospid, name }));
        }
    }
}
