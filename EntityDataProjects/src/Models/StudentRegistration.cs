/*
 * A student registration as one flat set of auto-properties covering the detail, address, guardian
 * and parent fields. Every id is a plain int and every date a plain DateTime, so an unset one
 * reads 0 or DateTime.MinValue rather than null, and callers cannot tell a missing value from a
 * real zero.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class StudentRegistration
    {
        public string fullname { get; set; }
        /// <summary>
        /// StudentDetailId and StudentId are separate ints, and both default to 0.
        /// </summary>
        public int StudentDetailId { get; set; }
        public int faculty_id { get; set; }
        public int class_id { get; set; }
        public int session_id { get; set; }
        public int year_id { get; set; }
        public string section { get; set; }
        public string rollno { get; set; }
        public int category_id { get; set; }
        public int busstop_id { get; set; }
        /// <summary>
        /// temp_zone_id and temp_district_id run parallel to zone_id and distric_id further down;
        /// each pair is set on its own.
        /// </summary>
        public int temp_zone_id { get; set; }
        public int temp_district_id { get; set; }
        public string temp_nagar_vdc { get; set; }
        /// <summary>
        /// Ward numbers are strings, so no numeric check happens here.
        /// </summary>
        public string temp_wardno { get; set; }
        public string temp_tole { get; set; }
        public string guardian { get; set; }
        public string guardian_relation { get; set; }
        public string guardian_address { get; set; }
        public string guardian_occupation { get; set; }
        public string guardian_mobile { get; set; }
        public string guardian_tel { get; set; }
        public string guardian_email { get; set; }
        /// <summary>
        /// DetailDate, ddate and dob are non-nullable and default to DateTime.MinValue when never
        /// set.
        /// </summary>
        public System.DateTime DetailDate { get; set; }
        public int StudentId { get; set; }
        public string RegistrationNo { get; set; }
        public System.DateTime ddate { get; set; }
        public string fname { get; set; }
        public string mname { get; set; }
        public string lname { get; set; }
        public string nepali { get; set; }
        public System.DateTime dob { get; set; }
        public string gender { get; set; }
        public string mobileno { get; set; }
        public string email { get; set; }
        public int zone_id { get; set; }
        /// <summary>
        /// Spelled distric_id, unlike temp_district_id; member names must match exactly, so code
        /// has to use this spelling.
        /// </summary>
        public int distric_id { get; set; }
        public string nagar_vdc { get; set; }
        public string wardno { get; set; }
        public string tole { get; set; }
        public string father { get; set; }
        public string father_mobile { get; set; }
        public string father_tel { get; set; }
        public string father_occupation { get; set; }
        public string father_email { get; set; }
        public string mother { get; set; }
        public string mother_mobile { get; set; }
        public string mother_tel { get; set; }
        public string mother_occupation { get; set; }
        public string mother_email { get; set; }
        public int userid { get; set; }
        public string billtime { get; set; }
        public string fy { get; set; }
        public int firm { get; set; }
    }
}
