/*
 * A faculty id and name; ISACTIVE is three-state, so null is neither true nor false.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class FacultySelect
    {
        public int FACULTYID { get; set; }
        public string FACULTYNAME { get; set; }
        public Nullable<bool> ISACTIVE { get; set; }
    }
}
