/*
 * Pairs a nullable classyear_id with its classyear text; both start null.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class ClassYearSelect
    {
        public Nullable<int> classyear_id { get; set; }
        public string classyear { get; set; }
    }
}
