/*
 * Holds one student's registration fields together with a detail record and the display names that
 * go with its ids, as settable properties with no behaviour or checks. Nullable ids and dates stay
 * null until set, while the two non-nullable keys StudentId and StudentDetailId default to 0.
 */
using System;

namespace EntityDataProjects.Models
{
    public class StudentRegistrationById
    {
        /// <summary>
        /// Non-nullable, so an unset instance reports 0 rather than null; the same holds for
        /// StudentDetailId.
        /// </summary>
        public int StudentId { get; set; }
        public string RegistrationNo { get; set; }
        public DateTime? ddate { get; set; }
        public string fname { get; set; }
        public string mname { get; set; }
        public string lname { get; set; }
        public string nepali { get; set; }
        public DateTime? dob { get; set; }
        public string gender { get; set; }
        public string mobileno { get; set; }
        public string email { get; set; }
        /// <summary>
        /// The permanent address runs from zone_id to tole; the temp_ properties further down
        /// repeat the same five parts for a second address.
        /// </summary>
        public int? zone_id { get; set; }
        public int? distric_id { get; set; }
        public string nagar_vdc { get; set; }
        public string wardno { get; set; }
        public string tole { get; set; }
        /// <summary>
        /// Father, mother and guardian each get a name with mobile, tel, occupation and email;
        /// guardian adds relation and address.
        /// </summary>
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
        public int? userid { get; set; }
        public string billtime { get; set; }
        public string fy { get; set; }
        public int? firm { get; set; }
        /// <summary>
        /// From here the properties describe the detail record: faculty, class, session, year,
        /// category and busstop ids plus section and rollno, with DetailDate kept apart from ddate.
        /// </summary>
        public int StudentDetailId { get; set; }
        public int? faculty_id { get; set; }
        public int? class_id { get; set; }
        public int? session_id { get; set; }
        public int? year_id { get; set; }
        public string section { get; set; }
        public string rollno { get; set; }
        public int? category_id { get; set; }
        public int? busstop_id { get; set; }
        public int? temp_zone_id { get; set; }
        public int? temp_district_id { get; set; }
        public string temp_nagar_vdc { get; set; }
        public string temp_wardno { get; set; }
        public string temp_tole { get; set; }
        public string guardian { get; set; }
        public string guardian_relation { get; set; }
        public string guardian_address { get; set; }
        public string guardian_occupation { get; set; }
        public string guardian_mobile { get; set; }
        public string guardian_tel { get; set; }
        public string guardian_email { get; set; }
        public DateTime? DetailDate { get; set; }
        /// <summary>
        /// Text counterparts of ids above, for example CLASSNAME beside class_id and temp_district
        /// beside temp_district_id; nothing here keeps a name in step with its id.
        /// </summary>
        public string FullName { get; set; }
        public string FACULTYNAME { get; set; }
        public string CLASSNAME { get; set; }
        public string SESSIONNAME { get; set; }
        public string classyear { get; set; }
        public string SECTIONCODE { get; set; }
        public string category { get; set; }
        public string BUSSTOPNAME { get; set; }
        public string temp_zone { get; set; }
        public string temp_district { get; set; }
        public string Zone { get; set; }
        public string district { get; set; }
    }
}
