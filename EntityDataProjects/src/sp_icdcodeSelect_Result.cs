/*
 * ICDGroup and serial are nullable ints, and icdcode, Particular, sex and status are strings that
 * are not validated.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_icdcodeSelect_Result
    {
        public string icdcode { get; set; }
        public string Particular { get; set; }
        public Nullable<int> ICDGroup { get; set; }
        public Nullable<int> serial { get; set; }
        public string sex { get; set; }
        public string status { get; set; }
    }
}
