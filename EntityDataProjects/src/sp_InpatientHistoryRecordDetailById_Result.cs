/*
 * Row holder that pairs an id, caption and detail with admission and patient fields. Every
 * property is a string or a nullable value.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_InpatientHistoryRecordDetailById_Result
    {
        public Nullable<int> sn { get; set; }
        public Nullable<int> ipdno { get; set; }
        public Nullable<int> id { get; set; }
        /// <summary>
        /// caption and detail are free text with no length or format checks in this type.
        /// </summary>
        public string caption { get; set; }
        public string detail { get; set; }
        public Nullable<System.DateTime> ddate { get; set; }
        public string bedno { get; set; }
        public Nullable<int> ageday { get; set; }
        public string pname { get; set; }
        public string address { get; set; }
        public string telephone { get; set; }
        public string sex { get; set; }
        public string ward { get; set; }
        public string Occupation { get; set; }
        public string CONTACT { get; set; }
        public string relation_detail { get; set; }
    }
}
