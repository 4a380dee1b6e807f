/*
 * Fee head fields held as auto-properties; the flags (STATUS, ISFIXED, ISREFUNDABLEHEAD) and the
 * entry and change dates and times are strings, so any parsing or checking of them happens outside
 * this class.
 */
namespace EntityDataProjects.Models
{
    using System;
    
    public partial class FeeHead
    {
        public int FeeHeadId { get; set; }
        public string ACCOUNTNAME { get; set; }
        public string PERIOD { get; set; }
        public string STATUS { get; set; }
        /// <summary>
        /// TAXPERCENTAGE is a double, whereas ClassFee.tax is a decimal, so moving a value between
        /// them needs an explicit cast.
        /// </summary>
        public Nullable<double> TAXPERCENTAGE { get; set; }
        public Nullable<int> PRIORITY { get; set; }
        public Nullable<int> ACCOUNTGROUPID { get; set; }
        public Nullable<int> ACCOUNTCATEGORYID { get; set; }
        public string ACCOUNTCODE { get; set; }
        public string ENTEREDBY { get; set; }
        /// <summary>
        /// These dates are strings, so sorting them orders the text, not the calendar, unless the
        /// text format sorts the same way.
        /// </summary>
        public string ENTEREDDATE { get; set; }
        public string MODIFIEDBY { get; set; }
        public string MODIFIEDDATE { get; set; }
        public string ISFIXED { get; set; }
        public Nullable<int> ORGID { get; set; }
        public Nullable<int> SUBORGID { get; set; }
        public Nullable<int> UPDATESTATUS { get; set; }
        public Nullable<int> UPLOADSTATUS { get; set; }
        public string ENTEREDTIME { get; set; }
        public string MODIFIEDTIME { get; set; }
        public string ISREFUNDABLEHEAD { get; set; }
    }
}
