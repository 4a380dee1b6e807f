/*
 * One user row: identity fields plus many permission flags and limits, most of them nullable, so
 * an unset permission reads null rather than false.
 */
namespace EntityDataProjects
{
    using System;
    
    public partial class sp_UserlistSelect_Result
    {
        /// <summary>
        /// userid is a short (-32768 to 32767), while other result classes use an int userid, so
        /// assigning from an int needs an explicit cast, which wraps silently in an unchecked
        /// context.
        /// </summary>
        public short userid { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string department { get; set; }
        /// <summary>
        /// logedin is the only non-nullable bool among the flags, and it defaults to false.
        /// </summary>
        public bool logedin { get; set; }
        public Nullable<short> DpId { get; set; }
        public Nullable<bool> discount { get; set; }
        public Nullable<bool> C_PRICE { get; set; }
        public Nullable<bool> supervisor { get; set; }
        public string STATUS { get; set; }
        public Nullable<bool> opdcredit { get; set; }
        public Nullable<bool> blocklastyr { get; set; }
        public Nullable<int> SessionId { get; set; }
        public Nullable<int> ipdcredit { get; set; }
        public Nullable<int> gencredit { get; set; }
        public Nullable<int> salreturn { get; set; }
        public Nullable<int> opensales { get; set; }
        public Nullable<decimal> UserPharmaDisc { get; set; }
        public Nullable<int> user_inv_return { get; set; }
        public Nullable<int> REFID { get; set; }
        /// <summary>
        /// refund is a nullable byte, so it holds only 0 through 255.
        /// </summary>
        public Nullable<byte> refund { get; set; }
        public Nullable<decimal> opddisc { get; set; }
        public Nullable<bool> sample_collection { get; set; }
        public Nullable<bool> testresult { get; set; }
        public Nullable<bool> verify { get; set; }
        public Nullable<bool> report { get; set; }
        public Nullable<bool> setup { get; set; }
        public string loginid { get; set; }
        public Nullable<bool> ipdcash { get; set; }
        public Nullable<bool> gencash { get; set; }
    }
}
