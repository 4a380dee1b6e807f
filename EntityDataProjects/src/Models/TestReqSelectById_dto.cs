/*
 * Wraps a field-only record in an empty class with no access modifier, so callers name it
 * TestReqSelectById_dto.TestReqSelectById_Dto and only code in the same assembly can reach it.
 */
using System;

namespace EntityDataProjects.Models
{
    class TestReqSelectById_dto
    {
        public class TestReqSelectById_Dto
        {
            /// <summary>
            /// Bounds appear three ways: minyear, minmonth, maxyear and maxmonth and MINDAY and
            /// MAXDAY as doubles, MINVALUE and MAXVALUE as strings; nothing here relates or checks
            /// them.
            /// </summary>
            public double minyear { get; set; }

            public double minmonth { get; set; }

            public double maxyear { get; set; }

            public double maxmonth { get; set; }

            public int SN { get; set; }

            public int ID { get; set; }

            /// <summary>
            /// Value types here are not nullable: an unset DDATE is DateTime.MinValue, ints and
            /// doubles are 0, and bool flags such as DONE and ABNORMAL are false.
            /// </summary>
            public DateTime DDATE { get; set; }

            public string INV_NO { get; set; }

            public int HOSPID { get; set; }

            public int SERVID { get; set; }

            public string PARTICULAR { get; set; }

            public string SEX { get; set; }

            public string MINVALUE { get; set; }

            public string MAXVALUE { get; set; }

            public string UNIT { get; set; }

            public int DATATYPE { get; set; }

            public double MINDAY { get; set; }

            public double MAXDAY { get; set; }

            public string RESULT { get; set; }

            public bool AGE { get; set; }

            public bool DONE { get; set; }

            public bool ABNORMAL { get; set; }

            public int hospid1 { get; set; }

            public int serial { get; set; }

            public string remarks { get; set; }

            public string flag { get; set; }

            public string specialrange { get; set; }

            public bool bacterial_growth { get; set; }

            public string isolated_bacteria { get; set; }

            public string growth_pattern { get; set; }

            public string PNAME { get; set; }

            public string SERVNAME { get; set; }
        }
    }
}
