/*
 * The bare report template fields: sn, nullable servid and refid, title, the Report text and a
 * three-state status.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_ReportTemplateSelect_Result
    {
        public int sn { get; set; }
        public Nullable<int> servid { get; set; }
        public Nullable<int> refid { get; set; }
        public string title { get; set; }
        public string Report { get; set; }
        public Nullable<bool> status { get; set; }
    }
}
