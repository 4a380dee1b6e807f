using BarCode;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Configuration;
using System.Windows.Forms;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

#region Reports

namespace ReportTools.Functions
{
    /// <summary>
    /// Helpers that post a local file to a web service as multipart form data and report whether
    /// the server answered with a success status.
    /// </summary>
    public class UploadFromApi
    {
       
        public void Test()
        {        
            string urls = "http://localhost/belmedor.api.belmedor/api/UploadFilesEmail?inv_no=AAOD0000003&ddate=2020/12/19&pname=JOHN DOE&ADDRESS=SAMPLETOWN&TELEPHONE=5550100000&SEX=MALE&AGE=34&DOWNLOAD=FALSE";
            string filePath = @"\";

            Random rnd =new Random();          
            // Random.Next(9999) gives 0 to 9998, so names run from "Imag0" to "Imag9998" with no
            // zero padding and can repeat.
            string uploadFileName = "Imag"+rnd.Next(9999).ToString() ;


            // The empty string goes in as localFilename, so which file gets opened depends
            // entirely on how File.Open treats an empty path.
            bool isComplete = Upload(urls, filePath, "", uploadFileName);
            if (isComplete)
            {
                MessageBox.Show("File Uploaded");
            }
            else
            {
                MessageBox.Show("File Not Uploaded");
            }
        }

        /// <summary>
        /// Returns true only when the post finishes and the response status is 2xx; any exception,
        /// including a missing file, gives false. uploadFileName is never read.
        /// </summary>
        public bool Upload(string url, string filePath, string localFilename, string uploadFileName)
        {
            bool isFileUploaded = false;
            try
            {
                var client = new HttpClient();
                var fileStream = File.Open(localFilename, FileMode.Open);

                FileInfo fi = new FileInfo(localFilename);
                var filename = fi.Name;

                var request = new MultipartFormDataContent();
                // filePath travels as a custom header on the multipart content rather than as a
                // form field.
                request.Headers.Add("filePath", filePath);
                // The quotes around the field name and file name are written into the
                // Content-Disposition header exactly as given.
                request.Add(new StreamContent(fileStream), "\"file\"", $"\"{filename}\"");
                // The continuation runs whether the post succeeded, faulted or was cancelled, so
                // the stream is disposed on every path that reaches it.
                var postTask = client.PostAsync(url, request).ContinueWith(task =>
                {
                    if (task.Status == TaskStatus.RanToCompletion)
                    {
                        var response = task.Result;
                        if (response.IsSuccessStatusCode)
                        {
                            isFileUploaded = true;
                        }
                    }
                    fileStream.Dispose();
                });
                // Blocks until the continuation finishes; reading isFileUploaded before this point
                // could see false even for a successful post.
                postTask.Wait();
                client.Dispose();
            }
            catch (Exception ex)
            {
                isFileUploaded = false;
            }

            return isFileUploaded;
        }


        /// <summary>
        /// Sends the bytes of uploadFileName under the file name of localFilename, so both paths
        /// must exist. Exceptions are not caught here and propagate to the caller.
        /// </summary>
        public bool UploadFileBytes(string url, string filePath, string localFilename, string uploadFileName)
        {
            bool isFileUploaded = false;
            var client = new HttpClient();
            var request = new MultipartFormDataContent();
   

            byte[] byteData = File.ReadAllBytes(uploadFileName);


            var fileStream = File.Open(localFilename, FileMode.Open);
            fileStream.Dispose();
            FileInfo fi = new FileInfo(localFilename);
            var filename = fi.Name;
            
            // Field name "sendimage" is the part name the server sees for the file data.
            request.Add(new ByteArrayContent(byteData.ToArray()), "sendimage", filename);
           
            // This adds a text part whose body is "Content-Type" and whose form name is
            // "application/json"; it does not set a header.
            request.Add(new StringContent("Content-Type"), "application/json");

        
            Task<HttpResponseMessage> result = client.SendAsync(new HttpRequestMessage()
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(url),  // Setting URL
                Content = request,  // Setting its content
            });

            // Reading Result blocks the calling thread until the response arrives.
            if (result.Result.IsSuccessStatusCode)
            {
                isFileUploaded = true;
            }
            client.Dispose();

            return isFileUploaded;
        }


        /// <summary>
        /// Posts the file under the form field "postedFile", and returns whether the server answered
        /// with a success status.
        /// </summary>
        public bool UploadFile(string urls,string filePath, string localFilename, string uploadFileName)
        {
            bool isFileUploaded = false;

            var client = new HttpClient();
           var content = new MultipartFormDataContent();
            var fileStream = File.OpenRead(localFilename);
            content.Add(new StreamContent(fileStream), "postedFile", Path.GetFileName(localFilename));

            // Blocks on the post; a failed request surfaces as an AggregateException rather than a
            // false flag.
            var result = client.PostAsync(urls, content).Result;
            if (result.IsSuccessStatusCode)
            {
                isFileUploaded = true;
            }
            else
            {
                isFileUploaded = false;
            }
            fileStream.Dispose();
            client.Dispose();
            return isFileUploaded;
        }
    }
}
#endregion

namespace BarCode
{
    public static class BarcodeConverter128
    {
        /// <summary>
        /// Encodes a string for a Code 128 barcode font: start char, data, mod-103 check char and
        /// stop char. Empty input or any char outside 32 to 126 returns an empty string.
        /// </summary>
        public static string StringToBarcode(string value)
        {
            int iNextOrd, i, iPos;
            bool bInSetB = true, bcanContinue = true;
            string barcode = string.Empty;

            if (value.Length > 0)
            {
                for (i = 0; i < value.Length; i++)
                {
                    // char.Parse on a one-char substring yields that char, whose ordinal is stored
                    // as an int.
                    iNextOrd = char.Parse(value.Substring(i, 1));
                    if (iNextOrd < 32 || iNextOrd > 126) // not valid for code 128
                    {
                        bcanContinue = false;
                        break;
                    }
                }
                if (bcanContinue)		// can do Code 128 using current value
                {
                    i = 0;      // point to current character in value
                    while (i < value.Length)
                    {
                        if (bInSetB)	// are we building set B?
                        {
                            // Set C packs two digits per symbol, so it only pays off for a run of
                            // at least 4 digits at the start or end, or 6 in the middle.
                            if (i == 0 || i + 4 == value.Length)
                            {
                                iPos = 4; // at start or with 4 chars left, 4 digits are enough for set C
                            }
                            else
                            {
                                iPos = 6; // otherwise 6 digits are needed for set C
                            }
                            // IsNumber returns -1 only when every char of the window is a digit,
                            // so a negative value means "switch to C".
                            iPos = IsNumber(value, i, iPos);
                            if (iPos < 0)
                            {
                                if (i == 0)	// first char - start with C 
                                {
                                    // The fonts map code values 95 and up to chars 195 and up, so
                                    // 205 is value 105 (start C), 204 is 104 (start B), 199 is 99
                                    // (code C) and 200 is 100 (code B).
                                    barcode = ((char)(205)).ToString();
                                    // code 128 START C
                                }
                                else // not first char - change to C
                                {
                                    barcode += ((char)(199)).ToString(); // code C            
                                }
                                bInSetB = false; // in code C now
                            }
                            else  // start B or still in B
                            {
                                if (i == 0) // starting with SetB?
                                {
                                    barcode = ((char)(204)).ToString();
                                    // code 128 START B
                                }
                            }
                        }
                        if (!bInSetB) // if in setC then look for 2 numerics
                        {
                            iPos = IsNumber(value, i, 2);
                            if (iPos < 0)
                            {
                                // Two digits become a value from 0 to 99, e.g. "42" gives 42 and
                                // prints as char 74, while "97" gives 97 and prints as char 197.
                                iNextOrd = int.Parse(value.Substring(i, 2));
                                iNextOrd = (((iNextOrd < 95) ? (iNextOrd + 32) : (iNextOrd + 100)));
                                barcode += ((char)(iNextOrd)).ToString();
                                i += 2;
                            }
                            else
                            {
                                // A lone trailing digit or a non-digit pair ends set C, and the
                                // current char is then written in set B below.
                                barcode += ((char)(200)).ToString(); // go back to table B
                                bInSetB = true;
                            }
                        }
                        if (bInSetB)  // set B: simple accumulation of the char
                        {
                            // In set B the code value is the ASCII code minus 32, and the font
                            // prints it as the char itself.
                            barcode += value.Substring(i, 1);
                            i++;
                        }
                    }

                    iPos = 0;
                    // Maps each char back to its code value, then weights it by position. The
                    // start char has weight 1, so for "Start B, A" the sum is 104 + 1·33 = 137,
                    // and 137 % 103 = 34.
                    for (i = 0; i < (barcode.Length); i++)
                    {
                        iNextOrd = char.Parse(barcode.Substring(i, 1));
                        iNextOrd = ((iNextOrd < 127) ? (iNextOrd - 32) : (iNextOrd - 100));
                        if (i == 0)
                        {
                            iPos = iNextOrd;
                        }
                        else
                        {
                            iPos = ((iPos + (i * iNextOrd)) % 103);
                        }
                    }
                    // Maps the check value to a font char the same way data values are mapped; 206
                    // is value 106, the stop symbol.
                    iPos = (iPos < 95) ? (iPos + 32) : (iPos + 100);

                    barcode += ((char)(iPos)).ToString()
                            + ((char)(206)).ToString();
                }
            }
            return barcode;
        }

        // Helper method - note that value & CharPos should be validated before calling this method
        private static int IsNumber(string InputValue, int CharPos, int MinCharPos)
        {
            // Checks chars CharPos to CharPos+MinCharPos-1 from last to first. It returns -1 if
            // all are digits, and a value of 0 or more if a non-digit is found or the window runs
            // past the end.
            MinCharPos--;
            if ((CharPos + MinCharPos) < (InputValue.Length))
            {
                while (MinCharPos >= 0)
                {
                    if ((char.Parse(InputValue.Substring(CharPos + MinCharPos, 1)) < '0') ||
                         (char.Parse(InputValue.Substring(CharPos + MinCharPos, 1)) > '9'))
                        break;
                    MinCharPos--;
                }
            }
            return MinCharPos;
        }
    }
}

namespace BarCode
{
    public static class BarcodeConverter39
    {
        public static string StringToBarcode(string value)
        {
            return StringToBarcode(value, false);
        }

        // http://en.wikipedia.org/wiki/Code_39
        public static string StringToBarcode(string value, bool addChecksum)
        {
            // Encodes a string for a Code 39 font, wrapped in '*' start and stop chars. Only
            // uppercase letters, digits and " -.$/+%" are allowed; anything else, or empty input,
            // returns an empty string.
            bool isvalidInput = true;
            char achar;
            string barcode = string.Empty;
            int checksum = 0;

            if (value.Length > 0)
            {
                for (int j = 0; j < value.Length; j++)
                {
                    achar = char.Parse(value.Substring(j, 1));
                    if ((achar < '0' || achar > '9') &&
                        (achar < 'A' || achar > 'Z') &&
                        (achar != ' ' && achar != '-' && achar != '.' &&
                        achar != '$' && achar != '/' && achar != '+' &&
                        achar != '%'))
                    {
                        isvalidInput = false; // not a valid code 39 char
                        break;
                    }
                }

                if (isvalidInput)
                {
                    barcode = "*"; // starting *

                    for (int j = 0; j < value.Length; j++) // accumulate & lookup all chars
                    {
                        achar = char.Parse(value.Substring(j, 1));
                        barcode += achar.ToString();
                        if ((achar >= '0') && (achar <= '9'))
                        {
                            // Each branch turns the char into its Code 39 value from 0 to 42, e.g.
                            // '0'→0, 'A'(65)-55→10, '-'(45)-9→36, '$'(36)+3→39, ' '(32)+6→38.
                            checksum = checksum + (achar - 48);
                        }
                        else if ((achar >= 'A') && (achar <= 'Z'))
                        {
                            checksum = checksum + (achar - 55);
                        }
                        else if ((achar == '-') || (achar == '.'))
                        {
                            checksum = checksum + (achar - 9);
                        }
                        else if (achar == '$')
                        {
                            checksum = checksum + (achar + 3);
                        }
                        else if (achar == '/')
                        {
                            checksum = checksum + (achar - 7);
                        }
                        else if (achar == '+')
                        {
                            checksum = checksum + (achar - 2);
                        }
                        else if (achar == '%')
                        {
                            checksum = checksum + (achar + 5);
                        }
                        else if (achar == ' ')
                        {
                            checksum = checksum + (achar + 6);
                        }
                    }
                    if (addChecksum)
                    {
                        // Mod-43 check char. "AB" gives 10+11=21, which is written as 'L'.
                        checksum = checksum % 43;	// 43 valid code 39 chars
                        if ((checksum >= 0) && (checksum <= 9))
                        {
                            barcode += ((char)(checksum + 48)).ToString();
                        }
                        else if ((checksum >= 10) && (checksum <= 35))
                        {
                            barcode += ((char)(checksum + 55)).ToString();
                        }
                        else
                        {
                            switch (checksum)
                            {
                                case 36:
                                    barcode += "-";
                                    break;
                                case 37:
                                    barcode += ".";
                                    break;
                                case 38:
                                    barcode += " ";
                                    break;
                                case 39:
                                    barcode += "$";
                                    break;
                                case 40:
                                    barcode += "/";
                                    break;
                                case 41:
                                    barcode += "+";
                                    break;
                                case 42:
                                    barcode += "%";
                                    break;
                            }
                        }
                    }
                    barcode += "*";	// trailing * & optional have appended checksum
                }
            }
            return barcode;
        }
    }
}

namespace Account
{
    /// <summary>
    /// Typed wrapper for the lab result layout with invoice, contact, selection and user id
    /// parameters.
    /// </summary>
    public class LabReportRENNOTO_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public LabReportRENNOTO_rpt()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "LabReportRENNOTO_rpt.rpt";
            }
            set
            {
                // do nothing
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        // Define ReportResourceString
        public override string FullResourceName
        {
            get
            {
                // Must match the embedded resource name under the Account namespace for the layout
                // to load.
                return "Account.LabReportRENNOTO_rpt.rpt";
            }
            set
            {
                // do nothing
            }
        }

        #region Section Properties
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Indexes 0 to 20 follow the order of sections in the layout; group header and
                // footer names do not follow numeric order, so match them by index, not by name.
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[0];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[1];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[2];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[3];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[4];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[5];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[6];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection6
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[7];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[8];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[9];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[10];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection3
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[11];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection5
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[12];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[13];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[14];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection5
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[15];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[16];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[17];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[18];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[19];
                return section;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[20];
                return section;
            }
        }
        #endregion

        #region Parameter Fields

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_inv_no
        {
            get
            {
                // Parameter indexes 0 to 3 follow the order in which the parameters are defined in
                // the layout; reordering them there changes which parameter each property returns.
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_contact
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_selected
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_userid
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        #endregion
    }
}


namespace Account
{
    /// <summary>
    /// Cache-aware factory for LabReportRENNOTO_rpt that Crystal's report cache can use.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedLabReportRENNOTO_rpt : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedLabReportRENNOTO_rpt()
        {
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            LabReportRENNOTO_rpt rpt = new LabReportRENNOTO_rpt();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            // A null key lets Crystal use its default cache key.
            string key = null;
            return key;
        }
    }
}
#pragma warning restore 1591
