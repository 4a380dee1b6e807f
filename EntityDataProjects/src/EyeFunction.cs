/*
 * Wraps the eye-record stored procedures of one shared, static Entity Framework context so that
 * forms can save, list and report patient eye data. The main record inserts (medical,
 * pre-operative, IOL surgery, follow-up, post-operative and discharge summary) follow one pattern:
 * begin a transaction, raise the command timeout, call the procedure, SaveChanges, then commit. On
 * an error they roll back and rethrow, and all but two of them first show a message box. Per-user
 * detail rows are kept through the temp_ and EyeDischargeTemp methods, which forms can list and
 * delete by userid. Lookups and reports pass their arguments to a select procedure and return the
 * rows as a list. ad2bs and bs2ad convert dates through the database.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace EntityDataProjects
{
    public static class EyeFunction
    {
        /// <summary>
        /// Every method and every caller share this one context for the life of the process, and
        /// nothing here disposes it. Its change tracker and its Database settings, such as
        /// CommandTimeout, carry over from one call to the next.
        /// </summary>
        public static EyeEntities db = new EyeEntities();
        /// <summary>
        /// The fields go by position to sp_eye_medical_recordInsert, so any change in the
        /// procedure's parameter order must be matched in the call below. Swapping two arguments of
        /// the same type still compiles.
        /// </summary>
        public static void eye_medical_insert(string sn, string fy, int firm, string pf, DateTime ddate, DateTime last_date, int ipdno, int hospid, string base_unit, string last_unit_visit, bool cardiac, bool one_eyed, bool hypertensive, bool asthamatic, bool diabetic, bool none_, string allergic, string specific_others, string billtime, string ty, int location, int doc_id, string eye, string icd_code, string icd_description, int userid)
        {
            // The transaction is opened on the shared context's connection. The procedure call and
            // SaveChanges below both run inside it, so they commit or roll back together.
            using (var ctxTransaction = db.Database.BeginTransaction())
            {
                // EF6 reads CommandTimeout in seconds, so 30 * 1000 gives 30,000 seconds, about 8
                // hours 20 minutes. Because it is set on the shared context, it stays in force for
                // every later command, including the lookups.
                db.Database.CommandTimeout = 30 * 1000;

                try
                {
                    // The procedure runs as soon as it is called, not at SaveChanges. Any database
                    // error is therefore thrown here.
                    db.sp_eye_medical_recordInsert(sn, fy, firm, pf, ddate, last_date, ipdno, hospid, base_unit, last_unit_visit,
                        cardiac, one_eyed, hypertensive, asthamatic, diabetic, none_, allergic, specific_others, billtime, ty, location,
                        doc_id, eye, icd_code, icd_description, userid
                        );

                    // Writes any entity changes still pending on the shared context, inside this
                    // same transaction.
                    db.SaveChanges();
                    // Commit is reached only when both the procedure and SaveChanges succeed. A
                    // throw from either one skips it and goes to the catch.
                    ctxTransaction.Commit();
                }
                catch (Exception ex)
                {
                    // Rolled back, then rethrown, so the caller does not go on as if it were saved.
                    ctxTransaction.Rollback();
                    // A bare throw keeps the original exception and its stack trace for the
                    // caller.
                    throw;
                }
            }
        }
        /// <summary>
        /// Like the other lookups, this runs the procedure at once and copies the rows into a List.
        /// Callers can enumerate or bind the list many times without querying again.
        /// </summary>
        public static List<sp_eye_locationSelect_Result> eye_locationSelect()
        {
            return db.sp_eye_locationSelect().ToList();
        }

        public static List<sp_eye_typeSelect_Result> eye_typeSelect()
        {
            return db.sp_eye_typeSelect().ToList();
        }

        /// <summary>
        /// Always passes false as the procedure's only argument; callers have no way to pass true
        /// through this method.
        /// </summary>
        public static List<sp_RefererSelect_Result> RefererSelect()
        {
            return db.sp_RefererSelect(false).ToList();
        }



        /// <summary>
        /// Groups and codes come from separate procedures. icdcodeSelect takes no group argument,
        /// so it is left to the caller to match codes to a group.
        /// </summary>
        public static List<sp_icdcodegroupSelect_Result> icdcodegroupSelect()
        {
            return db.sp_icdcodegroupSelect().ToList();
        }

        public static List<sp_icdcodeSelect_Result> icdcodeSelect()
        {
            return db.sp_icdcodeSelect().ToList();
        }

        /// <summary>
        /// Uses the same transaction pattern as eye_medical_insert, but the parameter order
        /// differs: ddate comes second and firm comes before fy. The arguments are positional, so
        /// swapping pairs such as lens_status_R and lens_status_L compiles and stores each value
        /// under the other side.
        /// </summary>
        public static void preOperativeRecordInsert(string sn, DateTime ddate, int firm, string fy, string pf, int ipdno, int hospid, string surgery, string admited_for,
            string eye_to_operated, bool one_eyed, string lens_status_R, string lens_status_L, string vision_unaided_R,
            string vision_unaided_L, string ph_R, string ph_L, string associate_conditions_r, string associate_conditions1_r,
            string associate_conditions_l, string associate_conditions1_l, string tension, string duct, string pupil_r,
            string pupil_l, string k_reading, string axial_length, string iol_power_ac, string pi_convex, string bi_convex,
            string special_insturction, bool diabetic, bool cardia, bool asthamatic, bool hypertension,
            string bp, string u_sugar, string bi_sugar, string allergies, int userid, string billtime, string k1, string k2, bool normal, bool abnormal, string axis)
        {
            using (var ctxTransaction = db.Database.BeginTransaction())
            {
                db.Database.CommandTimeout = 30 * 1000;

                try
                {
                    db.sp_preOperativeRecordInsert(sn, ddate, firm, fy, pf, ipdno, hospid, surgery, admited_for, eye_to_operated, one_eyed, lens_status_R,
                        lens_status_L, vision_unaided_R, vision_unaided_L, ph_R, ph_L, associate_conditions_r, associate_conditions1_r,
                        associate_conditions_l, associate_conditions1_l, tension, duct, pupil_r, pupil_l, k_reading, axial_length, iol_power_ac,
                        pi_convex, bi_convex, special_insturction, diabetic, cardia, asthamatic, hypertension, bp,
                        u_sugar, bi_sugar, allergies, userid, billtime, k1, k2, normal, abnormal, axis
                        );

                    db.SaveChanges();
                    ctxTransaction.Commit();
                }
                catch (Exception ex)
                {
                    ctxTransaction.Rollback();
                    throw;
                }
            }
        }
        //eyeIOLSurgeryRecordInsert
        public static void eyeIOLSurgeryRecordInsert(string sn, string fy, int firm, int userid, string billtime, DateTime ddate, string pf, int ipdno, int hospid, string surgery, string anesthesia_type,
            int asst_nurse, string case_no, bool IOL, bool non_IOL, bool in_the_bag, bool sulcus, bool ac, string section, string extraction, string capsulotomy,
            string iridectomy, string IOL_model, string manufacture, string power_type, string serial, string suture_type, string sucture_material, string no_of_sutures,
            string others, string remarks, string complication, string anesthesia, string surgeon, string theater)
        {
            using (var ctxTransaction = db.Database.BeginTransaction())
            {
                db.Database.CommandTimeout = 30 * 1000;

                try
                {
                    db.sp_eyeIOLSurgeryRecordInsert(sn, fy, firm, userid, billtime, ddate, pf, ipdno, hospid, surgery, anesthesia_type, asst_nurse, case_no,
                        IOL, non_IOL, in_the_bag, sulcus, ac, section, extraction, capsulotomy, iridectomy, IOL_model, manufacture,
                        power_type, serial, suture_type, sucture_material, no_of_sutures, others,remarks, complication, anesthesia, surgeon, theater);

                    db.SaveChanges();
                    ctxTransaction.Commit();
                }
                catch (Exception ex)
                {
                    // The message is shown to the user before rollback, and the exception is
                    // rethrown, so the caller does not go on as if it were saved.
                    MessageBox.Show(ex.Message);
                    // MessageBox.Show blocks until the user closes the dialog, so this rollback
                    // waits for that. Until then the transaction, and any locks it holds, stay
                    // open.
                    ctxTransaction.Rollback();
                    throw;
                }
            }
        }
        /// <summary>
        /// Writes a follow-up header and then its detail rows in one transaction.
        /// </summary>
        public static void EyeFollowupInsert(string sn, int firm, string fy, DateTime ddate, string pf, DateTime last_visit_date, int ipdno,
            int hospid, string surgery, DateTime operation_date, bool wearing_glass, string presenting_vision_r, string presenting_vision_l,
            string sph_r, string sph_l, string cyl_r, string cyl_l, string axis_r, string axis_l, string best_corrected_va_r, string best_corrected_va_l,
            string vision_with_ph_r,string vision_with_ph_l,string astigmatism, string remarks,int userid,string billtime)
        {
            using (var ctxTransaction = db.Database.BeginTransaction())
            {
                db.Database.CommandTimeout = 30 * 1000;

                try
                {
                    db.sp_eye_followupInsert(sn, firm, fy, ddate, pf, last_visit_date, ipdno, hospid, surgery, operation_date, wearing_glass, presenting_vision_r, presenting_vision_l,
                        sph_r, sph_l, cyl_r, cyl_l, axis_r, axis_l, best_corrected_va_r, best_corrected_va_l, 
                        vision_with_ph_r, vision_with_ph_l, astigmatism,remarks, userid, billtime);

                    // Runs second and receives only sn and userid, so none of this method's other
                    // arguments reach the detail rows. In this file, the temp_eye_followup_detail
                    // methods are the ones that keep follow-up rows by userid.
                    db.sp_eye_followup_detailInsert(sn,userid);

                    db.SaveChanges();
                    ctxTransaction.Commit();
                }
                catch (Exception ex)
                {
                    // The message is shown before the rollback, which undoes both the header and
                    // detail inserts; the exception then goes on to the caller.
                    MessageBox.Show(ex.Message);
                    ctxTransaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Filters by detail_type and right_left. These are the same two keys that
        /// eyeLensStatusInsert passes along with each detail.
        /// </summary>
        public static List<sp_lens_statusSelect_Result> LensStatusSelect(string detail_type, string right_left)
        {
            return db.sp_lens_statusSelect(detail_type, right_left).ToList();
        }

        /// <summary>
        /// Converts a Gregorian date through the sp_ad2bs procedure and returns the string bs_date
        /// of its first row.
        /// </summary>
        public static string ad2bs(DateTime ad_date)
        {
            var data = db.sp_ad2bs(ad_date).ToList();

            // The procedure must return at least one row. With none, FirstOrDefault gives null and
            // reading bs_date throws a NullReferenceException.
            return data.FirstOrDefault().bs_date;
        }

        /// <summary>
        /// Reverse of ad2bs: sp_bs2ad turns the string bs_date into a DateTime.
        /// </summary>
        public static DateTime bs2ad(string bs_date)
        {
            var data = db.sp_bs2ad(bs_date).ToList();

            // DateTime is a value type, so there is no null fallback. An empty result throws here,
            // just as in ad2bs.
            return data.FirstOrDefault().ad_date;
        }

        /// <summary>
        /// Runs with no transaction and no catch. The procedure runs on the call, SaveChanges
        /// follows, and any exception goes straight to the caller.
        /// </summary>
        public static void temp_eye_followup_detailInsert(string eye,string icd_code,string surgery, DateTime surgery_date, int userid)
        {
            db.sp_temp_eye_followup_detailInsert(eye,icd_code, surgery, surgery_date, userid);
            db.SaveChanges();
        }

        /// <summary>
        /// Returns only the rows kept under this userid, so two users can build their lists at the
        /// same time.
        /// </summary>
        public static List<sp_temp_eye_followup_detailSelect_Result> temp_eye_followup_detailSelect(int userid)
        {
            return db.sp_temp_eye_followup_detailSelect(userid).ToList();
        }

        /// <summary>
        /// Needs both userid and id. This differs from temp_eye_postoperativerecordDelete, which
        /// takes id alone.
        /// </summary>
        public static void temp_eye_followup_detailDelete(int userid,int id)
        {
            db.sp_temp_eye_followup_detailDelete(userid, id);
            db.SaveChanges();
        }

        /// <summary>
        /// Stores one complication row, with its from_day to to_day range, under the userid. There
        /// is no transaction or catch.
        /// </summary>
        public static void temp_eye_postoperativerecordDetailInsert(int userid, string complication, DateTime from_day, DateTime to_day, string remarks)
        {
            db.sp_temp_eye_postoperativerecordDetailInsert(userid, complication, from_day, to_day, remarks);
            db.SaveChanges();
        }

        /// <summary>
        /// Post-operative header insert. Its parameters include eye and leave out the hospid and pf
        /// that the other record inserts take.
        /// </summary>
        public static void eye_postoperativerecordInsert(string sn, int firm, string fy, DateTime ddate, DateTime operation_date
            , int ipdno, string eye, string surgery, string unalded, string ph, string cause_va, string ant_segment, string post_segment, int userid, string billtime)
        {
            using (var ctxTransaction = db.Database.BeginTransaction())
            {
                db.Database.CommandTimeout = 30 * 1000;

                try
                {
                    db.sp_eye_postoperativerecordInsert(sn, firm, fy, ddate, operation_date, ipdno, eye, surgery,
                        unalded, ph, cause_va, ant_segment, post_segment, userid, billtime);


                    db.SaveChanges();
                    ctxTransaction.Commit();
                }
                catch (Exception ex)
                {
                    // Shows the inner exception when there is one, for example a SqlException
                    // wrapped by EF, and the outer one otherwise. ToString adds the type and stack
                    // trace to the message.
                    MessageBox.Show((ex.InnerException ?? ex).ToString());
                    ctxTransaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Lists the post-operative detail rows kept under this userid, in the shape the procedure
        /// returns.
        /// </summary>
        public static List<sp_temp_eye_postoperativerecordDetailSelect_Result> temp_eye_postoperativerecordDetailSelect(int userid)
        {
            return db.sp_temp_eye_postoperativerecordDetailSelect(userid).ToList();
        }

        /// <summary>
        /// Deletes by id alone, without a userid.
        /// </summary>
        public static void temp_eye_postoperativerecordDelete(int id)
        {
            db.sp_temp_eye_postoperativerecordDelete(id);
            db.SaveChanges();
        }

        /// <summary>
        /// The report methods hand the init to final range and both filters straight to their
        /// procedure. How search and inv_no are matched, and what an empty value means, is decided
        /// there.
        /// </summary>
        public static List<sp_eye_followupReport_Result> Eye_followupReport(DateTime init, DateTime final, string search, string inv_no)
        {
            return db.sp_eye_followupReport(init, final, search, inv_no).ToList();
        }

        /// <summary>
        /// Same pass-through for the IOL surgery report.
        /// </summary>
        public static List<sp_EyeIOLSurgeryRecordReport_Result> EyeIOLSurgeryRecordReport(DateTime init, DateTime final, string search, string inv_no)
        {
            return db.sp_EyeIOLSurgeryRecordReport(init, final, search, inv_no).ToList();
        }

        /// <summary>
        /// Same pass-through for the medical record report.
        /// </summary>
        public static List<sp_Eye_Medical_RecordReport_Result> Eye_Medical_RecordReport(DateTime init, DateTime final, string search, string inv_no)
        {
            return db.sp_Eye_Medical_RecordReport(init, final, search, inv_no).ToList();
        }

        /// <summary>
        /// Same pass-through for the post-operative report.
        /// </summary>
        public static List<sp_eye_postoperativerecordReport_Result> eye_postoperativerecordReport(DateTime init, DateTime final, string search, string inv_no)
        {
            return db.sp_eye_postoperativerecordReport(init, final, search, inv_no).ToList();
        }

        /// <summary>
        /// Same pass-through for the pre-operative report.
        /// </summary>
        public static List<sp_PreOperativeRecordReport_Result> PreOperativeRecordReport(DateTime init, DateTime final, string search, string inv_no)
        {
            return db.sp_PreOperativeRecordReport(init, final, search, inv_no).ToList();
        }

        /// <summary>
        /// Deletes a lens status entry by the number in sn, without a transaction. Any error goes
        /// to the caller.
        /// </summary>
        public static void lens_status_delete(int sn)
        {
            db.sp_lens_statusDelete(sn);
            db.SaveChanges();
        }



        /// <summary>
        /// Adds a lens status detail for one detail_type and side, inside a transaction.
        /// </summary>
        public static void eyeLensStatusInsert(string detail,string detail_type,string right_left)
        {
            using (var ctxTransaction = db.Database.BeginTransaction())
            {
                db.Database.CommandTimeout = 30 * 1000;

                try
                {
                    db.sp_lensStatusInsertUpdate(detail, detail_type, right_left);
                    db.SaveChanges();
                    ctxTransaction.Commit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // Unlike the record inserts, this does not rethrow after the rollback. The
                    // caller returns normally and cannot tell that nothing was saved.
                    ctxTransaction.Rollback();
                }
            }
        }

        ///////////////////////////discharge Summary//////////////////////////////////

        public static void eyeDischargeSummaryInsert(string mode,string inv_no,string fy,int firm, int ipdno,DateTime ddate,DateTime admission_date,DateTime surgery_date,DateTime follow_up_date,
            DateTime discharge_date,int userid,string billtime,string reason_for_admission,string diagnosis_re,string diagnosis_le,string clinical_findings,string iop_re,string iop_le,string ucva_preop_re,
            string ucva_preop_le,string iol_power_re,string iol_power_le,string bp,string blood_sugar,string syrining,string serology,string medication_given,string operate_eye, string type_of_surgery,
            string operation_note,string surgeon,string other_note,string attender)
        {
            // Discharge summary header insert, using the same transaction, message box and rethrow
            // pattern as the other record inserts.
            using (var ctxTransaction = db.Database.BeginTransaction())
            {
                db.Database.CommandTimeout = 30 * 1000;

                try
                {
                    // mode is passed first and goes to the procedure unchanged; nothing here
                    // checks its value.
                    db.sp_eye_discharge_summaryInsert( mode, inv_no, fy, firm,  ipdno, ddate, admission_date, surgery_date, follow_up_date, discharge_date, userid, billtime, reason_for_admission,
                        diagnosis_re, diagnosis_le, clinical_findings, iop_re, iop_le, ucva_preop_re, ucva_preop_le, iol_power_re, iol_power_le, bp, blood_sugar, syrining,
                        serology, medication_given, operate_eye, type_of_surgery, operation_note, surgeon, other_note, attender);

                    db.SaveChanges();
                    ctxTransaction.Commit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    ctxTransaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Stores one medication line under userid. medi_from and medi_to are strings, and the bool
        /// flags are passed through as they are.
        /// </summary>
        public static void EyeDischargeTempDeatil(int userid, string medication, int medication_days, string medi_from, string medi_to, bool medi_1, bool medi_2, bool medi_3, 
            bool medi_4, bool medi_5, bool medi_6, bool medi_10)
        {
            using (var ctxTransaction = db.Database.BeginTransaction())
            {
                db.Database.CommandTimeout = 30 * 1000;

                try
                {
                    db.sp_temp_eye_discharge_detailInsert(userid, medication, medication_days, medi_from, medi_to, medi_1, medi_2, medi_3, medi_4, medi_5, medi_6,medi_10);
                    db.SaveChanges();
                    ctxTransaction.Commit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // As in eyeLensStatusInsert, the error ends here after the message and
                    // rollback. The caller is not told that the line was not stored.
                    ctxTransaction.Rollback();
                }
            }
        }

        /// <summary>
        /// Returns the medication lines kept under this userid.
        /// </summary>
        public static List<sp_temp_eye_discharge_detailSelect_Result> EyeDischargeTempDeatilSelect(int userid)
        {
            return db.sp_temp_eye_discharge_detailSelect(userid).ToList();
        }

        /// <summary>
        /// Lists discharge summaries for inv_no within the init to final range. The matching is
        /// done by the procedure.
        /// </summary>
        public static List<sp_eye_discharge_summarySelect_Result> EyeDischargesummarySelect(string inv_no, DateTime init, DateTime final)
        {
            return db.sp_eye_discharge_summarySelect(inv_no, init, final).ToList();
        }

        /// <summary>
        /// Returns the saved detail rows for a single inv_no. It takes no date range.
        /// </summary>
        public static List<sp_eye_discharge_detailSelect_Result> EyeDischargeSummaryDetail(string inv_no)
        {
            return db.sp_eye_discharge_detailSelect(inv_no).ToList();
        }
        
    }
}
