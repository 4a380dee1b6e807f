/*
 * One report template row with its Report text, a three-state status, and the SERVNAME and referer
 * display text.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_ReportTemplateSelectById_Result
    {
        public int sn { get; set; }
        public Nullable<int> servid { get; set; }
        public Nullable<int> refid { get; set; }
        public string title { get; set; }
        public string Report { get; set; }
        public Nullable<bool> status { get; set; }
        public string SERVNAME { get; set; }
        public string referer { get; set; }
    }
}
