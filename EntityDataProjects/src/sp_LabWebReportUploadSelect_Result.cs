/*
 * Row type that LabWebEntities.sp_LabWebReportUploadSelect returns, one object per row read from
 * the procedure.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_LabWebReportUploadSelect_Result
    {
        public int sn { get; set; }
        public Nullable<int> hospid { get; set; }
        public string inv_no { get; set; }
        public string pname { get; set; }
        public string address { get; set; }
        public string telehone { get; set; }
        public string password { get; set; }
        /// <summary>
        /// filenames and filenames1 are separate strings, and nothing here links them.
        /// </summary>
        public string filenames { get; set; }
        public string filenames1 { get; set; }
    }
}
