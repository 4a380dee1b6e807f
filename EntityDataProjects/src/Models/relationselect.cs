/*
 * Pairs a nullable relation_id with its relation text; both start null.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class relationselect
    {
        public Nullable<int> relation_id { get; set; }
        public string relation { get; set; }
    }
}
