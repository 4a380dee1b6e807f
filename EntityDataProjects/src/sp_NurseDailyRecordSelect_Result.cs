/*
 * A plain data carrier with only public get/set properties and no behavior, bundling one nurse
 * daily record: patient and bed details, date, vital signs, notes and the recording user.
 */
using System;
using Dapper;
using System.Data.SqlClient;


namespace EntityDataProjects
{
    public class sp_NurseDailyRecordSelect_Result
    {
        public string pname { get; set; }
        public int sn { get; set; }
        public DateTime ddate { get; set; }
        /// <summary>
        /// The time is held as text, apart from the DateTime in ddate.
        /// </summary>
        public string billtime { get; set; }
        public int ipdno { get; set; }
        /// <summary>
        /// Blood pressure is split into two int fields, while the vitals below use decimal and keep
        /// fractional readings.
        /// </summary>
        public int bp_high { get; set; }
        public int bp_low { get; set; }
        public decimal temp { get; set; }
        public decimal pulse { get; set; }
        public decimal resp { get; set; }
        public decimal spo2 { get; set; }
        public string observation_problem { get; set; }
        public string treatment { get; set; }
        public string initial { get; set; }
        public int userid { get; set; }
        public string bedno { get; set; }
        public int age { get; set; }
        public string sex { get; set; }
        public string ward { get; set; }
    }
}
