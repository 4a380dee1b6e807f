/*
 * Admission row holder that carries diagnoses, five int_code strings, bed, ward and patient
 * contact fields. Every property is text or a nullable value.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_IPAdmissionById_Result
    {
        public Nullable<int> ipdno { get; set; }
        public string provisional_diagnosis { get; set; }
        public string final_diagnosis { get; set; }
        public string secondary_diagnosis { get; set; }
        public string operative_procedure { get; set; }
        public string case_of_death { get; set; }
        public string result { get; set; }
        /// <summary>
        /// int_code1 to int_code5 are separate properties rather than a collection, so code that
        /// reads them has to name each one.
        /// </summary>
        public string int_code1 { get; set; }
        public string int_code2 { get; set; }
        public string int_code3 { get; set; }
        public string int_code4 { get; set; }
        public string int_code5 { get; set; }
        public string remarks { get; set; }
        public Nullable<System.DateTime> ddate { get; set; }
        public string bedno { get; set; }
        /// <summary>
        /// ageday is a nullable int, and no conversion to other units is made here.
        /// </summary>
        public Nullable<int> ageday { get; set; }
        public string pname { get; set; }
        public string address { get; set; }
        public string sex { get; set; }
        public string ward { get; set; }
        public string Occupation { get; set; }
        public string CONTACT { get; set; }
        public string relation_detail { get; set; }
    }
}
