/*
 * Carries one book row as settable auto-properties with no logic; the Nullable members and the
 * strings start as null.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public class BookSelect
    {
        public int BookId { get; set; }
        public string Title { get; set; }
        public string Author { get; set; }
        public Nullable<System.DateTime> YearPublished { get; set; }
        public Nullable<int> Category { get; set; }
        public string Edition { get; set; }
        public string Condition { get; set; }
        public string Publisher { get; set; }
        /// <summary>
        /// Status is three-state, like inout: null differs from false, so a check must test
        /// HasValue or compare with true.
        /// </summary>
        public Nullable<bool> Status { get; set; }
        public Nullable<decimal> Cost { get; set; }
        public Nullable<bool> inout { get; set; }
        public string barcode { get; set; }
    }
}
