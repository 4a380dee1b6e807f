/*
 * Wraps accounting and user-administration stored procedures as static calls for the rest of the
 * program. Nearly every method runs its procedure through the single shared AccountEntities
 * context in db; the configuration lookup goes through DapperHelper instead. Report methods come
 * in pairs: the generating call takes a firm, a date range and sometimes a report type and returns
 * nothing, while its Select counterpart takes only the userid and returns rows as a list.
 */
using Dapper;
using EntityDataProjects.Helpers;
using EntityDataProjects.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace EntityDataProjects
{
    public static class AccountFunction
    {
        /// <summary>
        /// One context is created when the class is first used and is shared by every method and
        /// caller, so its tracked changes and any transaction begun on it are seen by all of them.
        /// </summary>
        public static AccountEntities db = new AccountEntities();
        public static List<sp_TrialBalanceReportSelect_Result> sp_TrialBalanceReportSelect(int userid)
        {
            return db.sp_TrialBalanceReportSelect(userid).ToList();
        }
        /// <summary>
        /// The procedure runs at once; SaveChanges then flushes whatever entity changes are pending
        /// on the shared context, not only those from this call.
        /// </summary>
        public static void sp_TrialBalanceReport(bool opening, bool ledger, int firm, DateTime init, DateTime final, int userid, int reporttype)
        {
            db.sp_TrialBalanceReport(opening, ledger, firm, init, final, userid, reporttype);
            db.SaveChanges();
        }
        public static void sp_GeneralLedgerRerpot(int ac_code, DateTime init, DateTime final, int userid, int firm)
        {
            db.sp_GeneralLedgerReport(ac_code, init, final, userid, firm);
            db.SaveChanges();
        }
        public static List<sp_GeneralLedgerReportSelect_Result> sp_GeneralLedgerReportSelect(int userid)
        {
            return db.sp_GeneralLedgerReportSelect(userid).ToList();
        }
        /// <summary>
        /// Reads one configuration value by item name through Dapper rather than the shared
        /// context.
        /// </summary>
        public static string sp_ConfigItemSelect(string item)
        {
            var param = new { Item = item };
            var List = DapperHelper.QueryStoredProcedure<config>("sp_ConfigItemSelect", param).ToList();
            try
            {
                // If no row matches, FirstOrDefault gives null and reading value throws, so the
                // catch returns an empty string; a matching row whose value is null still returns
                // null.
                return List.FirstOrDefault().value;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        public static List<sp_UserlistSelect_Result> sp_UserlistSelect(string search)
        {
            return db.sp_UserlistSelect(search).ToList();
        }
        /// <summary>
        /// All twenty-nine arguments go to sp_UserlistInsertUpdate by position, so reordering
        /// parameters here would silently swap same-typed values such as the many bools.
        /// </summary>
        public static void sp_UserlistInsertUpdateMode(string mode, int userid, string username, string password, string department, bool logedin, int DpId, bool discount, bool C_PRICE, bool supervisor, string STATUS, bool opdcredit, bool blocklastyr, int SessionId, int ipdcredit, int gencredit, int salreturn, int opensales, decimal UserPharmaDisc, int user_inv_return, int REFID, Byte refund, decimal opddisc, Boolean sample_collection, bool testresult, bool verify, bool report, bool setup, string loginid)
        {
            db.sp_UserlistInsertUpdate(mode, userid, username, password, department, logedin, DpId, discount, C_PRICE, supervisor, STATUS, opdcredit, blocklastyr, SessionId, ipdcredit, gencredit, salreturn, opensales, UserPharmaDisc, user_inv_return, REFID, refund, opddisc, sample_collection, testresult, verify, report, setup, loginid);
            db.SaveChanges();
        }
        public static void sp_TrialBalanceDrCrReport(int userid, DateTime init, DateTime final, int firm, int reporttype)
        {
            db.sp_TrialBalanceDrCrReport(userid, init, final, firm, reporttype);
            db.SaveChanges();
        }
        public static List<sp_TrialBalanceDrCrSelect_Result> sp_TrialBalanceDrCrSelect(int userid)
        {
            return db.sp_TrialBalanceDrCrSelect(userid).ToList();
        }
        public static List<sp_SubLedgerAcCodeSelect_Result> SubLedgerAcCodeSelect(string search)
        {
            return db.sp_SubLedgerAcCodeSelect(search).ToList();
        }

        public static void subledgerAcCodeInsertUpdate(int sbled_code, string particular, Boolean status)
        {
            db.sp_subledgerAcCodeInsertUpdate(sbled_code, particular, status);
            db.SaveChanges();
        }

        public static void sp_temp_voucherEntryInsertUpdate(string mode, int sn, int ac_code, string naration, decimal rate, decimal debit, decimal credit, decimal fc_debit, decimal fc_credit, int userid, int sbled_code)
        {
            // Errors from the procedure or SaveChanges are rolled back and rethrown to the caller.
            using (var transaction = db.Database.BeginTransaction())
            {

                try
                {
                    // The procedure call and SaveChanges share one transaction, so nothing is
                    // committed unless both succeed.
                    db.sp_temp_voucherEntryInsertUpdate(mode, sn, ac_code, naration, rate, debit, credit, fc_debit, fc_credit, userid, sbled_code);
                    db.SaveChanges();
                    transaction.Commit();

                    
                }
                catch (Exception)
                {
                    transaction.Rollback();
                    throw;
                }
            }
        }
        public static List<sp_temp_voucherEntrySelect_Result> temp_voucherEntrySelect(int userid)
        {
            return db.sp_temp_voucherEntrySelect(userid).ToList();
        }
        /// <summary>
        /// show_close_fy is passed straight to the procedure with the end date; no filtering
        /// happens here.
        /// </summary>
        public static List<sp_fiscalyrSelect_Result> fiscalyrSelect(DateTime final_dt,Boolean show_close_fy)
        {
            return db.sp_fiscalyrSelect(final_dt, show_close_fy).ToList();
        }
        
    }
}
