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
