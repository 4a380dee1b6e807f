/*
 * Intake row holder in which each oral, tube and intravenous entry is a type string paired with an
 * amount string.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_Ipd_IntakeSelect_Result
    {
        public int sn { get; set; }
        public Nullable<int> ipdno { get; set; }
        public string bedno { get; set; }
        public Nullable<System.DateTime> ddate { get; set; }
        public string billtime { get; set; }
        public string oral_type { get; set; }
        /// <summary>
        /// The amounts are strings, so totalling them needs parsing first, and int.Parse or
        /// double.Parse throws on any non-numeric text.
        /// </summary>
        public string oral_amount { get; set; }
        public string tube_type { get; set; }
        public string tube_amount { get; set; }
        public string intravenous_type { get; set; }
        public string intravenous_amount { get; set; }
        public Nullable<int> userid { get; set; }
        public string pname { get; set; }
        public string sex { get; set; }
        public Nullable<int> age { get; set; }
        public string ward { get; set; }
    }
}
