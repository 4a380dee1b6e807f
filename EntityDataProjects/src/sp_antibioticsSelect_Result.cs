/*
 * Row holder with a nullable sn and an antibiotics string.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_antibioticsSelect_Result
    {
        public Nullable<int> sn { get; set; }
        public string antibiotics { get; set; }
    }
}
