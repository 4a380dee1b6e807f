/*
 * A section row whose ints and ISACTIVE flag are all non-nullable, so unset values read 0 or false
 * rather than null.
 */
namespace EntityDataProjects.Models
{
    public partial class sectionselect
    {
        public int SECTIONID { get; set; }
        public int FACULTYID { get; set; }
        public int DEPARTMENTID { get; set; }
        public int CLASSID { get; set; }
        public int SHIFTID { get; set; }
        public string SECTIONNAME { get; set; }
        public bool ISACTIVE { get; set; }
        public int UPDATESTATUS { get; set; }
        public int UPLOADSTATUS { get; set; }
        /// <summary>
        /// SECTIONCODE is text held apart from the numeric SECTIONID.
        /// </summary>
        public string SECTIONCODE { get; set; }
    }
}
