/*
 * Wraps hospital database stored procedures for lab results, bacterial cultures, antibiotics,
 * inpatient records, intake and output charts and report templates. Most methods call a function
 * import on one static HospitalEntities context. Reads materialize rows with ToList, and writes
 * follow the call with SaveChanges. A few writes instead go through DapperHelper by procedure name
 * with an anonymous argument object. sp_TestReqSelectById flattens the first result row into a
 * BacterialCulture with fallback values, and the sample-collection update alone runs inside a
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EntityDataProjects;
using EntityDataProjects.Helpers;

namespace EntityDataProjects
{
    public static class HospitalFunctions
    {
       /// <summary>
       /// Every method and every caller share this one context, so its tracked entities, any open
       /// transaction and its CommandTimeout carry over from one call to the next.
       /// </summary>
       public static HospitalEntities db = new HospitalEntities();
               


        public static void sp_LabDetailImport(int new_servid, int old_servid)
        {
            db.sp_LabDetailImport(new_servid, old_servid);
            // The procedure runs when the import is called; SaveChanges then pushes any entity
            // changes the shared context is tracking.
            db.SaveChanges();
        }

        public static void sp_OpdbillLabNoUpdate(string labno, string inv_no)
        {
            db.sp_OpdbillLabNoUpdate(labno, inv_no);
            db.SaveChanges();
        }

        public static void sp_TestReqBacterialUpdate(string inv_no, int sn, bool bacterial_growth, string isolated_bacteria, string growth_pattern, string remarks)
        {

            // The property names and types of this anonymous object are what reach DapperHelper as
            // the procedure's arguments.
            var parameters = new
            {
                inv_no=inv_no,
                sn=sn,
                bacterial_growth=bacterial_growth,
                isolated_bacteria=isolated_bacteria,
                growth_pattern=growth_pattern,
                remarks=remarks
            };
            // This write bypasses the shared context, so no SaveChanges follows it.
            DapperHelper.ExecuteStoredProcedure("sp_TestReqBacterialUpdate", parameters);
                
               
        }

        /// <summary>
        /// Every field is text, including bacterial_growth, so callers must parse it themselves.
        /// </summary>
        public struct BacterialCulture
        {
            public string isolated_bacteria;
            public string bacterial_growth;
            public string growth_pattern;
            public string remarks;
        }

        public static BacterialCulture sp_TestReqSelectById(string inv_no, int sn)
        {

            // ToList runs the procedure once and buffers the rows, so the four lookups below read
            // the same first row without re-executing it.
            var results = db.sp_TestReqSelectById(inv_no, sn).ToList();
            // Left unassigned here; each field is set in either its try or its catch, which C#
            // requires before a struct can be returned.
            BacterialCulture result;
            
            try
            {
                // With no rows, FirstOrDefault gives null and the member access throws; with a row
                // whose value is null, .Value throws; either way the catch supplies "False".
                result.bacterial_growth = results.FirstOrDefault().bacterial_growth.Value.ToString();
            }
            catch
            {
                result.bacterial_growth = "False";
            }

            try
            {
                // Only a missing row throws here; a row whose column is null passes null through
                // rather than "".
                result.isolated_bacteria = results.FirstOrDefault().isolated_bacteria;
            }
            catch
            {
                result.isolated_bacteria = "";
            }

            try
            {
                result.growth_pattern = results.FirstOrDefault().growth_pattern;
            }
            catch
            {
                result.growth_pattern = "";
            }

            try
            {
                result.remarks = results.FirstOrDefault().remarks;
            }
            catch
            {
                result.remarks = "";
            }

            return result;
        }

        public static List<sp_bacteriaSelect_Result> sp_bacteriaSelect()
        {
            // ToList executes the query now, so the caller receives a finished list.
            return db.sp_bacteriaSelect().ToList();
        }

        public static List<sp_antibioticsSelect_Result> sp_antibioticSelect(string search)
        {
            return db.sp_antibioticsSelect(search).ToList();
        }

        public static void sp_AntibioticSetup(string antibiotics)
        {
            var parameters = new
            {
                antibiotics = antibiotics
            };
            // The procedure called is sp_ANTIBIOTICSInsert, whose name differs from this method's.
            DapperHelper.ExecuteStoredProcedure("sp_ANTIBIOTICSInsert", parameters);
        }
        public static void sp_AnibioticListDelete(string inv_no, int sn)
        {
            var parameters = new
            {
                inv_no = inv_no,
                sn = sn
            };
            // This delete is keyed by invoice number together with sn.
            DapperHelper.ExecuteStoredProcedure("sp_antibioticslistDelete", parameters);
        }

        public static void sp_BiacteriaSetup(string  bacterianame, string  result_type)
        {
            db.sp_bacteriaInsert(bacterianame, result_type);
            db.SaveChanges();
        }

        public static void sp_InpatientHistoryRecordDetailDelete(int ipdno)
        {
            db.sp_InpatientHistoryRecordDetailDelete(ipdno);
            db.SaveChanges();
        }
        public static void sp_InpatientHistoryRecordInsert(int ipdno, DateTime ddate, int userid, string billtime)
        {
            db.sp_InpatientHistoryRecordInsert(ipdno, ddate, userid, billtime);
            db.SaveChanges();
        }

        public static void sp_InpatientHistoryRecordDetailInsert(int ipdno, int id, string caption, string detail)
        {
            db.sp_InpatientHistoryRecordDetailInsert(ipdno, id, caption, detail);
            db.SaveChanges();
        }

        public static List<sp_IpdSeek_Result> sp_ipdseek(string  search)
        {
            return db.sp_IpdSeek(search).ToList();
        }

        public static List<sp_NurseDailyRecordSelect_Result> sp_NurseDailyRecordSelect(int ipdno)
        {
            return db.sp_NurseDailyRecordSelect(ipdno).ToList();
        }

        public static void sp_ipd_intakeInsert(int ipdno, string  bedno, DateTime ddate, string  billtime, string  oral_type, string  oral_amount, string  tube_type, string  tube_amount, string  intravenous_type, string  intravenous_amount, int userid)
        {
            db.sp_ipd_intakeInsert(ipdno, bedno, ddate, billtime, oral_type, oral_amount, tube_type, tube_amount, intravenous_type, intravenous_amount, userid);
            db.SaveChanges();
        }
       /// <summary>
       /// Output values such as urina and vomit are passed as strings, unchanged.
       /// </summary>
       public static void sp_Ipd_OutPutInsert(int ipdno, string  bedno, DateTime ddate, string  billtime, string  urina, string  suction, string  vomit, string  diarrhoea, int userid)
        {
            db.sp_ipd_OutPutInsert(ipdno, bedno, ddate, billtime, urina, suction, vomit, diarrhoea, userid);
            db.SaveChanges();
        }

        public static List<sp_Ipd_IntakeSelect_Result> sp_Ipd_IntakeSelect(int ipdno)
        {
            return db.sp_Ipd_IntakeSelect(ipdno).ToList();
            
        }

        public static List<sp_Ipd_OutPutSelect_Result> sp_Ipd_OutPutSelect(int ipdno)
        {
            return db.sp_Ipd_OutPutSelect(ipdno).ToList();

        }

        public static List<sp_IPAdmissionById_Result> sp_IPAdmissionById(int ipdno)
        {
            return db.sp_IPAdmissionById(ipdno).ToList();
        }

        public static List<sp_InpatientHistoryRecordDetailById_Result> sp_InpatientHistoryRecordDetailById(int ipdno)
        {
            return db.sp_InpatientHistoryRecordDetailById(ipdno).ToList();
        }

        public static List<sp_ReportTemplateSelect_Result> sp_ReportTemplateSelect()
        {
            return db.sp_ReportTemplateSelect().ToList();
        }

        public static void sp_ReportTemplateInsertUpdate(string  mode, int sn, int servid, int refid, string  title, string  report, bool status)
        {

            // The mode string selects insert or update inside the procedure; sn, servid and refid
            // are passed through as given.
            db.sp_ReportTemplateInsertUpdate(mode, sn, servid, refid, title, report, status);
            db.SaveChanges();
        }

        public static void sp_OpdbillSampleCollectedByDate(int sample_collect, DateTime init, DateTime final, int userid)
        {
            // The procedure and SaveChanges share this transaction, so they commit together or
            // roll back together.
            using (var transaction = db.Database.BeginTransaction())
            {
                // CommandTimeout is in seconds, so 30000 is about 8.3 hours; because it is set on
                // the shared context, it stays in force for every later command.
                db.Database.CommandTimeout = 30000;
                try
                {
                    db.sp_OpdbillSampleCollectedByDate(sample_collect, init, final, userid);
                    db.SaveChanges();
                    // Commit is reached only after both the procedure and SaveChanges have
                    // succeeded.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Failures are rolled back and rethrown to the caller.
                    transaction.Rollback();
                    // A bare throw rethrows the original exception with its stack trace intact.
                    throw;
                }
            }
        }

    }
}
