/*
 * Same shape as sp_ad2bs_Result but a distinct type, so values do not convert implicitly between
 * the two.
 */
namespace EntityDataProjects
{
    using System;

    public class sp_bs2ad_Result
    {
        public System.DateTime ad_date { get; set; }
        public string bs_date { get; set; }
    }
}
