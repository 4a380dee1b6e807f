/*
 * Pairs a DateTime ad_date with a string bs_date, and no conversion happens in this type.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_ad2bs_Result
    {
        public System.DateTime ad_date { get; set; }
        public string bs_date { get; set; }
    }
}
