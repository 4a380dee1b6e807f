/*
 * One complication line with nullable from_day and to_day dates and remarks; nothing here checks
 * that from_day comes before to_day.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_temp_eye_postoperativerecordDetailSelect_Result
    {
        public int id { get; set; }
        public Nullable<int> userid { get; set; }
        public string complication { get; set; }
        public Nullable<System.DateTime> from_day { get; set; }
        public Nullable<System.DateTime> to_day { get; set; }
        public string remarks { get; set; }
    }
}
