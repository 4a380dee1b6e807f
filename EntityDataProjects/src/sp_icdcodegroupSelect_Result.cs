/*
 * ICDGroup is a non-nullable int here, unlike the nullable ICDGroup in sp_icdcodeSelect_Result.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_icdcodegroupSelect_Result
    {
        public int ICDGroup { get; set; }
        public string Particular { get; set; }
        public Nullable<int> serial { get; set; }
        public string status { get; set; }
    }
}
