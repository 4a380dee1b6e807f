// Stand-in for the online lab-report host behind config HOSTING_API (a web service that cannot be had here): takes the
// report uploads of ReportTools OUTPUT "APICALL" on 127.0.0.1 and keeps each file with its query fields in a folder.
// Usage: ReportHost [port=8080] [folder=/tmp/report-host]. Writes <file> and <file>.fields.txt (key=value lines).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

class Program
{
    static void Main(string[] args)
    {
        string port = args.Length > 0 ? args[0] : "8080";
        string folder = args.Length > 1 ? args[1] : "/tmp/report-host";
        Directory.CreateDirectory(folder);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("report host on 127.0.0.1:" + port + ", files in " + folder);
        while (true)
        {
            var ctx = listener.GetContext();
            int status;
            try
            {
                status = Handle(ctx.Request, folder);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                status = 500;
            }
            try
            {
                Answer(ctx, status);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }

    // UploadFromApi.UploadFile: POST /api/UploadFiles?inv_no=..&ddate=..&pname=..&hospid=.., multipart part "postedFile";
    // UploadFromApi.UploadFileBytes (host type PHP): POST /api-file-upload.php?.., part "sendimage". The file part's file name names the file.
    static int Handle(HttpListenerRequest req, string folder)
    {
        string path = req.Url.AbsolutePath;
        if (req.HttpMethod != "POST" || (path != "/api/UploadFiles" && path != "/api-file-upload.php"))
            return 404;
        var body = new MemoryStream();
        req.InputStream.CopyTo(body);
        string text = Encoding.Latin1.GetString(body.ToArray());
        string boundary = "--" + Regex.Match(req.ContentType ?? "", "boundary=\"?([^\";]+)").Groups[1].Value;
        foreach (string part in text.Split(boundary))
        {
            int head = part.IndexOf("\r\n\r\n");
            var file = Regex.Match(head < 0 ? "" : part.Substring(0, head), "filename=\"?([^\";\r\n]+)");
            if (!file.Success)
                continue;
            string name = Path.GetFileName(file.Groups[1].Value);
            string data = part.Substring(head + 4, part.Length - head - 6);
            File.WriteAllBytes(Path.Combine(folder, name), Encoding.Latin1.GetBytes(data));
            var fields = new StringBuilder();
            foreach (string key in req.QueryString.AllKeys)
                fields.Append(key + "=" + req.QueryString[key] + "\n");
            File.WriteAllText(Path.Combine(folder, name + ".fields.txt"), fields.ToString());
            Console.WriteLine("stored " + name);
            return 200;
        }
        return 400;
    }

    static void Answer(HttpListenerContext ctx, int status)
    {
        byte[] json = Encoding.UTF8.GetBytes("{\"status\":" + status + "}");
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = "application/json";
        ctx.Response.OutputStream.Write(json, 0, json.Length);
        ctx.Response.Close();
    }
}
