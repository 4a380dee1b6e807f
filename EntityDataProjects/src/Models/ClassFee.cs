/*
 * One class fee row; Rate is a non-nullable decimal that reads 0 when unset, while tax is nullable
 * and reads null.
 */
namespace EntityDataProjects.Models
{
    using System;

    public class ClassFee
    {
        public int classid { get; set; }
        public int FeeHeadId { get; set; }
        public int sessionid { get; set; }
        public decimal Rate { get; set; }
        public int ClassFeeId { get; set; }
        public string CLASSNAME { get; set; }
        public string accountname { get; set; }
        public Nullable<decimal> tax { get; set; }
    }
}
