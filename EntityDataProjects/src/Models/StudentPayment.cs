/*
 * One payment row with r_no and inv_no strings, the student, class, session and year ids, their
 * names, and the money fields.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class StudentPayment
    {
        public Nullable<System.DateTime> ddate { get; set; }
        public string bs_date { get; set; }
        public string r_no { get; set; }
        public string inv_no { get; set; }
        public Nullable<int> studentId { get; set; }
        public Nullable<int> Class_id { get; set; }
        public string CLASSNAME { get; set; }
        public Nullable<int> Session_id { get; set; }
        public string SESSIONNAME { get; set; }
        public Nullable<int> year_id { get; set; }
        public string classyear { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// amount, discount and Net are nullable decimals; a null operand makes the result null, so
        /// 50m - null is null.
        /// </summary>
        public Nullable<decimal> amount { get; set; }
        public Nullable<decimal> discount { get; set; }
        public Nullable<decimal> Net { get; set; }
        public string rollno { get; set; }
    }
}
