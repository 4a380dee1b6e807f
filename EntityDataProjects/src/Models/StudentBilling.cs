/*
 * One student bill row, with name, class, session and year text beside their ids and the money
 * fields.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class StudentBilling
    {
        public string FullName { get; set; }
        public string CLASSNAME { get; set; }
        public string SESSIONNAME { get; set; }
        public string classyear { get; set; }
        public string BS_DATE { get; set; }
        public Nullable<int> firm { get; set; }
        public string fy { get; set; }
        public string inv_no { get; set; }
        public Nullable<System.DateTime> ddate { get; set; }
        public Nullable<int> StudentId { get; set; }
        public Nullable<int> StudentDetailId { get; set; }
        public Nullable<int> class_id { get; set; }
        public Nullable<int> session_id { get; set; }
        public Nullable<int> year_id { get; set; }
        public string rollno { get; set; }
        /// <summary>
        /// amount, discount, vat and Net are nullable decimals; lifted arithmetic gives null if any
        /// operand is null, e.g. 100m + null is null, so use GetValueOrDefault before summing.
        /// </summary>
        public Nullable<decimal> amount { get; set; }
        public Nullable<decimal> discount { get; set; }
        public Nullable<decimal> vat { get; set; }
        public Nullable<int> userid { get; set; }
        public string billtime { get; set; }
        public Nullable<decimal> Net { get; set; }
    }
}
