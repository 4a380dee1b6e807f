/*
 * sn is a non-nullable int while servid is nullable, so only servid can hold null.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_antibioticslistSelect_Result
    {
        public string inv_no { get; set; }
        public Nullable<int> servid { get; set; }
        public string antibiotics { get; set; }
        public string type { get; set; }
        public int sn { get; set; }
    }
}
