using System;

namespace Account.Models
{
    /// <summary>
    /// The patient row of sp_Online_LabReportSelect that the report upload names.
    /// </summary>
    public class OnlineLabReport
    {
        public string inv_no { get; set; }
        public DateTime ddate { get; set; }
        public string pname { get; set; }
        public string address { get; set; }
        public string telephone { get; set; }
        public string sex { get; set; }
        public string age { get; set; }
        public int hospid { get; set; }
    }
}
