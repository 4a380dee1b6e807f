/*
 * A bill row with payment fields; unlike StudentBilling it has no name, class or session text.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class StudentBillingDue
    {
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
        public Nullable<decimal> amount { get; set; }
        public Nullable<decimal> discount { get; set; }
        public Nullable<decimal> vat { get; set; }
        public Nullable<int> userid { get; set; }
        public string billtime { get; set; }
        /// <summary>
        /// paid is nullable, but Net and due below are plain decimals, so those two read 0 rather
        /// than null when no value was set.
        /// </summary>
        public Nullable<decimal> paid { get; set; }
        public decimal Net { get; set; }
        public decimal due { get; set; }
    }
}
