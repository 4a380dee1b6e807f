/*
 * Flattens one library entry into a single row that carries class, session and year each as both
 * an id and its name text.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class LibraryEntryReport
    {
        /// <summary>
        /// ddate is a nullable DateTime and bs_date is free text; nothing here keeps the two in
        /// step.
        /// </summary>
        public Nullable<System.DateTime> ddate { get; set; }
        public string bs_date { get; set; }
        public int sn { get; set; }
        public Nullable<int> studentId { get; set; }
        public Nullable<int> Class_id { get; set; }
        public string CLASSNAME { get; set; }
        public Nullable<int> Session_id { get; set; }
        public string SESSIONNAME { get; set; }
        public Nullable<int> year_id { get; set; }
        public string classyear { get; set; }
        public string FullName { get; set; }
        public string rollno { get; set; }
        public Nullable<int> bookid { get; set; }
        public string Title { get; set; }
        public string Author { get; set; }
        public Nullable<int> returnday { get; set; }
    }
}
