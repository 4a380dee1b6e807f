/*
 * Holds one report row per student, pairing class, session and year ids with their names and
 * carrying four nullable decimal amounts.
 */
namespace EntityDataProjects.Models
{
    public class StudentTrailReport
    {
        public int StudentId { get; set; }
        public string FullName { get; set; }
        public string rollno { get; set; }
        public int? year_id { get; set; }
        public string classyear { get; set; }
        public int? class_id { get; set; }
        public string classname { get; set; }
        public int? session_id { get; set; }
        public string SESSIONNAME { get; set; }
        /// <summary>
        /// Each amount is null when unset, and nothing here derives Net from the other three.
        /// </summary>
        public decimal? Opening { get; set; }
        public decimal? Amount { get; set; }
        public decimal? Payment { get; set; }
        public decimal? Net { get; set; }
    }
}
