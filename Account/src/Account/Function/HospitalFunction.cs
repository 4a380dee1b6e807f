/*
 * Passes a sample-collected flag, a start and end date and a user id to
 * DapperHelper.ExecuteStoredProcedure, which runs the stored procedure of the same name as the
 * method.
 */
using System;
using Account.Helpers;

namespace Account.Function
{
    class HospitalFunction
    {
        public static void sp_OpdbillSampleCollectedByDate(int sample_collect, System.DateTime init, System.DateTime final,
            int userid)
        {
            DapperHelper.ExecuteStoredProcedure("sp_OpdbillSampleCollectedByDate",
                new
                {
                    p_sample_collect = sample_collect,
                    p_sdate = init,
                    p_edate = final,
                    p_userid = userid

                });
        }
    }
}
