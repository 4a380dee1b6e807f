/*
 * One report template row with REFERER text and no SERVNAME.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_ReportTemplateSelectByServid_Result
    {
        public int sn { get; set; }
        public Nullable<int> servid { get; set; }
        public Nullable<int> refid { get; set; }
        public string title { get; set; }
        public string Report { get; set; }
        public Nullable<bool> status { get; set; }
        /// <summary>
        /// Member names are case-sensitive, so this REFERER and the ById result's referer are
        /// different members.
        /// </summary>
        public string REFERER { get; set; }
    }
}
