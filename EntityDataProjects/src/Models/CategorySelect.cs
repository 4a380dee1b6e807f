/*
 * Pairs a nullable sn with its category text; both start null.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class CategorySelect
    {
        public Nullable<int> sn { get; set; }
        public string category { get; set; }
    }
}
