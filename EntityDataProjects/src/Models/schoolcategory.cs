/*
 * Pairs a nullable category_id with categoryname; both start null.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class schoolcategory
    {
        public Nullable<int> category_id { get; set; }
        public string categoryname { get; set; }
    }
}
