/*
 * Exposes a set of database stored procedures as typed C# methods on an Entity Framework
 * DbContext, whose model comes from the connection string named EyeEntities. Each method that
 * takes arguments wraps every argument in an ObjectParameter. A present value is sent as is, while
 * a null argument becomes a parameter built from its CLR type alone, which the procedure receives
 * as a typed NULL. The parameters then go to ExecuteFunction on the underlying ObjectContext.
 * Methods returning ObjectResult<T> map result rows onto the matching _Result class, and the
 * int-returning ones hand back the affected-row count. The class keeps no fields and enforces no
 * call order, so related calls such as the temp inserts and the FromTemp insert share nothing here
 * beyond the arguments the caller passes.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace EntityDataProjects
{
    /// <summary>
    /// Database-first context that declares no DbSet properties, so everything it offers goes
    /// through procedure calls rather than change tracking or SaveChanges. Every wrapper is
    /// virtual, so a subclass can override any single procedure call, for example to return canned
    /// results in tests.
    /// </summary>
    public class EyeEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look the connection string up by that name in
        /// the application configuration and throw if it is absent, instead of inventing a database
        /// name by convention. The string it finds must carry the model metadata, because the model
        /// is never built from code (see OnModelCreating).
        /// </summary>
        public EyeEntities()
            : base("name=EyeEntities")
        {
        }

        /// <summary>
        /// Entity Framework calls this only when it has to build the model from code, which happens
        /// when the connection string is a plain provider string with no model metadata. Throwing
        /// UnintentionalCodeFirstException at that point stops a context with a misconfigured
        /// connection from running against an empty code-built model; with a proper metadata
        /// connection string this method never runs.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Returns the rows of sp_ad2bs as sp_ad2bs_Result objects. An ObjectResult reads from an
        /// open data reader and can be enumerated only once; a second foreach throws, so a caller
        /// that needs the rows twice should copy them first, for example with ToList(), and should
        /// dispose the result when done.
        /// </summary>
        public virtual ObjectResult<sp_ad2bs_Result> sp_ad2bs(Nullable<System.DateTime> ad_date)
        {
            // A null ad_date still yields a parameter, built from typeof(DateTime), so the
            // procedure gets its ad_date argument as NULL rather than missing. A non-null value is
            // passed through with its time of day intact; nothing here truncates it to a date.
            var ad_dateParameter = ad_date.HasValue ?
                new ObjectParameter("ad_date", ad_date) :
                new ObjectParameter("ad_date", typeof(System.DateTime));
    
            // The cast reaches the ObjectContext behind this DbContext, because function imports
            // are executed there; the generic ExecuteFunction<T> materializes each row into a new
            // sp_ad2bs_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ad2bs_Result>("sp_ad2bs", ad_dateParameter);
        }
    
        /// <summary>
        /// Takes its date as a string and forwards it without parsing, trimming or format checks,
        /// so whatever layout the procedure expects has to come from the caller already formed.
        /// </summary>
        public virtual ObjectResult<sp_bs2ad_Result> sp_bs2ad(string bs_date)
        {
            // Only a null reference is turned into NULL; an empty string "" is a value and is sent
            // as an empty string. A caller that wants NULL for a blank text box must convert "" to
            // null before calling.
            var bs_dateParameter = bs_date != null ?
                new ObjectParameter("bs_date", bs_date) :
                new ObjectParameter("bs_date", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_bs2ad_Result>("sp_bs2ad", bs_dateParameter);
        }
    
        /// <summary>
        /// Non-query wrapper whose int result is the affected-row count from ExecuteFunction, not a
        /// new key or identity. For example, sn = "A1" and userid = null sends the string "A1" and
        /// an int-typed NULL.
        /// </summary>
        public virtual int sp_eye_followup_detailInsert(string sn, Nullable<int> userid)
        {
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            // HasValue is what separates an unknown user from user zero: userid = 0 is sent as the
            // integer 0, while userid = null is sent as NULL.
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eye_followup_detailInsert", snParameter, useridParameter);
        }

        /// <summary>
        /// Forwards 27 arguments to sp_eye_followupInsert, one ObjectParameter each, and returns
        /// the affected-row count. Refraction fields such as sph_r, cyl_l and axis_r are strings,
        /// so "-1.25" or "90" are sent exactly as typed; no numeric parsing, range check or
        /// left/right consistency check happens on this side.
        /// </summary>
        public virtual int sp_eye_followupInsert(string sn, Nullable<int> firm, string fy, Nullable<System.DateTime> ddate, string pf, Nullable<System.DateTime> last_visit_date, Nullable<int> ipdno, Nullable<int> hospid, string surgery, Nullable<System.DateTime> operation_date, Nullable<bool> wearing_glass, string presenting_vision_r, string presenting_vision_l, string sph_r, string sph_l, string cyl_r, string cyl_l, string axis_r, string axis_l, string best_corrected_va_r, string best_corrected_va_l, string vision_with_ph_r, string vision_with_ph_l, string astigmatism, string remarks, Nullable<int> userid, string billtime)
        {
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            // firm is an int? while the neighbouring fy is a string; the two are packed separately
            // and neither is derived from the other here.
            var firmParameter = firm.HasValue ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(int));
    
            var fyParameter = fy != null ?
                new ObjectParameter("fy", fy) :
                new ObjectParameter("fy", typeof(string));
    
            // ddate and last_visit_date are independent parameters; a last_visit_date later than
            // ddate is forwarded unchanged, since nothing here compares them.
            var ddateParameter = ddate.HasValue ?
                new ObjectParameter("ddate", ddate) :
                new ObjectParameter("ddate", typeof(System.DateTime));
    
            var pfParameter = pf != null ?
                new ObjectParameter("pf", pf) :
                new ObjectParameter("pf", typeof(string));
    
            var last_visit_dateParameter = last_visit_date.HasValue ?
                new ObjectParameter("last_visit_date", last_visit_date) :
                new ObjectParameter("last_visit_date", typeof(System.DateTime));
    
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var hospidParameter = hospid.HasValue ?
                new ObjectParameter("hospid", hospid) :
                new ObjectParameter("hospid", typeof(int));
    
            var surgeryParameter = surgery != null ?
                new ObjectParameter("surgery", surgery) :
                new ObjectParameter("surgery", typeof(string));
    
            var operation_dateParameter = operation_date.HasValue ?
                new ObjectParameter("operation_date", operation_date) :
                new ObjectParameter("operation_date", typeof(System.DateTime));
    
            // wearing_glass is tri-state: true and false are each sent as a bit value and only
            // null becomes NULL. A form with no answer should therefore pass null, because false
            // is recorded as an explicit "no".
            var wearing_glassParameter = wearing_glass.HasValue ?
                new ObjectParameter("wearing_glass", wearing_glass) :
                new ObjectParameter("wearing_glass", typeof(bool));
    
            // The right and left readings from here on come in _r/_l pairs of strings. Because
            // every member of a pair has the same type, swapping two positional arguments still
            // compiles, so named arguments are the only guard against crossed eyes at the call
            // site.
            var presenting_vision_rParameter = presenting_vision_r != null ?
                new ObjectParameter("presenting_vision_r", presenting_vision_r) :
                new ObjectParameter("presenting_vision_r", typeof(string));
    
            var presenting_vision_lParameter = presenting_vision_l != null ?
                new ObjectParameter("presenting_vision_l", presenting_vision_l) :
                new ObjectParameter("presenting_vision_l", typeof(string));
    
            var sph_rParameter = sph_r != null ?
                new ObjectParameter("sph_r", sph_r) :
                new ObjectParameter("sph_r", typeof(string));
    
            var sph_lParameter = sph_l != null ?
                new ObjectParameter("sph_l", sph_l) :
                new ObjectParameter("sph_l", typeof(string));
    
            var cyl_rParameter = cyl_r != null ?
                new ObjectParameter("cyl_r", cyl_r) :
                new ObjectParameter("cyl_r", typeof(string));
    
            var cyl_lParameter = cyl_l != null ?
                new ObjectParameter("cyl_l", cyl_l) :
                new ObjectParameter("cyl_l", typeof(string));
    
            var axis_rParameter = axis_r != null ?
                new ObjectParameter("axis_r", axis_r) :
                new ObjectParameter("axis_r", typeof(string));
    
            var axis_lParameter = axis_l != null ?
                new ObjectParameter("axis_l", axis_l) :
                new ObjectParameter("axis_l", typeof(string));
    
            var best_corrected_va_rParameter = best_corrected_va_r != null ?
                new ObjectParameter("best_corrected_va_r", best_corrected_va_r) :
                new ObjectParameter("best_corrected_va_r", typeof(string));
    
            var best_corrected_va_lParameter = best_corrected_va_l != null ?
                new ObjectParameter("best_corrected_va_l", best_corrected_va_l) :
                new ObjectParameter("best_corrected_va_l", typeof(string));
    
            var vision_with_ph_rParameter = vision_with_ph_r != null ?
                new ObjectParameter("vision_with_ph_r", vision_with_ph_r) :
                new ObjectParameter("vision_with_ph_r", typeof(string));
    
            var vision_with_ph_lParameter = vision_with_ph_l != null ?
                new ObjectParameter("vision_with_ph_l", vision_with_ph_l) :
                new ObjectParameter("vision_with_ph_l", typeof(string));
    
            var astigmatismParameter = astigmatism != null ?
                new ObjectParameter("astigmatism", astigmatism) :
                new ObjectParameter("astigmatism", typeof(string));
    
            var remarksParameter = remarks != null ?
                new ObjectParameter("remarks", remarks) :
                new ObjectParameter("remarks", typeof(string));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            // billtime is a string rather than a DateTime, so no date conversion or culture
            // formatting happens here; the text reaches the procedure exactly as the caller
            // produced it.
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            // All 27 parameters go into one call. Adding a procedure argument means adding both an
            // ObjectParameter above and its entry in this list. The name string inside each
            // ObjectParameter identifies the parameter to the function import, so it must keep the
            // spelling used in the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eye_followupInsert", snParameter, firmParameter, fyParameter, ddateParameter, pfParameter, last_visit_dateParameter, ipdnoParameter, hospidParameter, surgeryParameter, operation_dateParameter, wearing_glassParameter, presenting_vision_rParameter, presenting_vision_lParameter, sph_rParameter, sph_lParameter, cyl_rParameter, cyl_lParameter, axis_rParameter, axis_lParameter, best_corrected_va_rParameter, best_corrected_va_lParameter, vision_with_ph_rParameter, vision_with_ph_lParameter, astigmatismParameter, remarksParameter, useridParameter, billtimeParameter);
        }
    
        /// <summary>
        /// Takes no arguments, so no ObjectParameter is built; it returns whatever rows the
        /// procedure yields as sp_eye_locationSelect_Result, and an empty ObjectResult when it
        /// yields none.
        /// </summary>
        public virtual ObjectResult<sp_eye_locationSelect_Result> sp_eye_locationSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_eye_locationSelect_Result>("sp_eye_locationSelect");
        }
    
        /// <summary>
        /// Forwards 26 arguments to sp_eye_medical_recordInsert and returns the affected-row count.
        /// The argument order differs from sp_eye_followupInsert (fy comes before firm, pf before
        /// ddate), so a call cannot simply be copied between the two; where adjacent types differ
        /// the compiler flags it, but same-typed neighbours would be silently misplaced.
        /// </summary>
        public virtual int sp_eye_medical_recordInsert(string sn, string fy, Nullable<int> firm, string pf, Nullable<System.DateTime> ddate, Nullable<System.DateTime> last_date, Nullable<int> ipdno, Nullable<int> hospid, string base_unit, string last_unit_visit, Nullable<bool> cardiac, Nullable<bool> one_eyed, Nullable<bool> hypertensive, Nullable<bool> asthamatic, Nullable<bool> diabetic, Nullable<bool> none_, string allergic, string specific_others, string billtime, string ty, Nullable<int> location, Nullable<int> doc_id, string eye, string icd_code, string icd_description, Nullable<int> userid)
        {
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            var fyParameter = fy != null ?
                new ObjectParameter("fy", fy) :
                new ObjectParameter("fy", typeof(string));
    
            var firmParameter = firm.HasValue ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(int));
    
            var pfParameter = pf != null ?
                new ObjectParameter("pf", pf) :
                new ObjectParameter("pf", typeof(string));
    
            var ddateParameter = ddate.HasValue ?
                new ObjectParameter("ddate", ddate) :
                new ObjectParameter("ddate", typeof(System.DateTime));
    
            var last_dateParameter = last_date.HasValue ?
                new ObjectParameter("last_date", last_date) :
                new ObjectParameter("last_date", typeof(System.DateTime));
    
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var hospidParameter = hospid.HasValue ?
                new ObjectParameter("hospid", hospid) :
                new ObjectParameter("hospid", typeof(int));
    
            // base_unit and last_unit_visit are free strings; they are not looked up against the
            // location list or any other table before being sent.
            var base_unitParameter = base_unit != null ?
                new ObjectParameter("base_unit", base_unit) :
                new ObjectParameter("base_unit", typeof(string));
    
            var last_unit_visitParameter = last_unit_visit != null ?
                new ObjectParameter("last_unit_visit", last_unit_visit) :
                new ObjectParameter("last_unit_visit", typeof(string));
    
            // The condition flags that follow are each a separate bool?, sent as a bit or as NULL.
            // True for cardiac and null for diabetic, for instance, produces one bit 1 and one
            // NULL, not two values.
            var cardiacParameter = cardiac.HasValue ?
                new ObjectParameter("cardiac", cardiac) :
                new ObjectParameter("cardiac", typeof(bool));
    
            var one_eyedParameter = one_eyed.HasValue ?
                new ObjectParameter("one_eyed", one_eyed) :
                new ObjectParameter("one_eyed", typeof(bool));
    
            var hypertensiveParameter = hypertensive.HasValue ?
                new ObjectParameter("hypertensive", hypertensive) :
                new ObjectParameter("hypertensive", typeof(bool));
    
            var asthamaticParameter = asthamatic.HasValue ?
                new ObjectParameter("asthamatic", asthamatic) :
                new ObjectParameter("asthamatic", typeof(bool));
    
            var diabeticParameter = diabetic.HasValue ?
                new ObjectParameter("diabetic", diabetic) :
                new ObjectParameter("diabetic", typeof(bool));
    
            // none_ is an independent flag; nothing here makes it exclusive with cardiac,
            // one_eyed, hypertensive, asthamatic or diabetic. A call with none_ = true and
            // diabetic = true is forwarded exactly as given.
            var none_Parameter = none_.HasValue ?
                new ObjectParameter("none_", none_) :
                new ObjectParameter("none_", typeof(bool));
    
            // allergic and specific_others are free text, unlike the bool flags above, so they
            // have no true/false form; a null is sent as NULL and an empty string as "".
            var allergicParameter = allergic != null ?
                new ObjectParameter("allergic", allergic) :
                new ObjectParameter("allergic", typeof(string));
    
            var specific_othersParameter = specific_others != null ?
                new ObjectParameter("specific_others", specific_others) :
                new ObjectParameter("specific_others", typeof(string));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            var tyParameter = ty != null ?
                new ObjectParameter("ty", ty) :
                new ObjectParameter("ty", typeof(string));
    
            // location and doc_id are plain int ids; this wrapper does not check them against
            // sp_eye_locationSelect or any other list, it forwards whatever number it receives,
            // including 0 or a negative value.
            var locationParameter = location.HasValue ?
                new ObjectParameter("location", location) :
                new ObjectParameter("location", typeof(int));
    
            var doc_idParameter = doc_id.HasValue ?
                new ObjectParameter("doc_id", doc_id) :
                new ObjectParameter("doc_id", typeof(int));
    
            var eyeParameter = eye != null ?
                new ObjectParameter("eye", eye) :
                new ObjectParameter("eye", typeof(string));
    
            // icd_code and icd_description travel as two unrelated strings. Nothing here ensures
            // the description belongs to the code, for example that both come from the same row of
            // sp_icdcodeSelect.
            var icd_codeParameter = icd_code != null ?
                new ObjectParameter("icd_code", icd_code) :
                new ObjectParameter("icd_code", typeof(string));
    
            var icd_descriptionParameter = icd_description != null ?
                new ObjectParameter("icd_description", icd_description) :
                new ObjectParameter("icd_description", typeof(string));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            // The count comes from ExecuteFunction, so it can exceed 1 when the procedure writes
            // several rows or tables. A caller that tests for exactly 1 depends on how the
            // procedure reports its writes.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eye_medical_recordInsert", snParameter, fyParameter, firmParameter, pfParameter, ddateParameter, last_dateParameter, ipdnoParameter, hospidParameter, base_unitParameter, last_unit_visitParameter, cardiacParameter, one_eyedParameter, hypertensiveParameter, asthamaticParameter, diabeticParameter, none_Parameter, allergicParameter, specific_othersParameter, billtimeParameter, tyParameter, locationParameter, doc_idParameter, eyeParameter, icd_codeParameter, icd_descriptionParameter, useridParameter);
        }
    
        /// <summary>
        /// Parameterless lookup returning sp_eye_typeSelect_Result rows. Each call runs the
        /// procedure again, so filling several lists from it means several round trips unless the
        /// caller keeps the rows it already read.
        /// </summary>
        public virtual ObjectResult<sp_eye_typeSelect_Result> sp_eye_typeSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_eye_typeSelect_Result>("sp_eye_typeSelect");
        }
    
        /// <summary>
        /// Reads rows for one userid and returns them as
        /// sp_temp_eye_postoperativerecordDetailSelect_Result. With userid = null the procedure
        /// receives NULL, and what that returns is decided in the database, not here.
        /// </summary>
        public virtual ObjectResult<sp_temp_eye_postoperativerecordDetailSelect_Result> sp_temp_eye_postoperativerecordDetailSelect(Nullable<int> userid)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            // The result must be enumerated before another command needs the same connection,
            // unless the connection allows several active readers, because an ObjectResult keeps
            // its reader open until fully read or disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_temp_eye_postoperativerecordDetailSelect_Result>("sp_temp_eye_postoperativerecordDetailSelect", useridParameter);
        }
    
        /// <summary>
        /// Parameterless lookup of ICD code groups as sp_icdcodegroupSelect_Result rows; like the
        /// other lookups it can be enumerated only once.
        /// </summary>
        public virtual ObjectResult<sp_icdcodegroupSelect_Result> sp_icdcodegroupSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_icdcodegroupSelect_Result>("sp_icdcodegroupSelect");
        }
    
        /// <summary>
        /// Parameterless lookup of ICD codes. Its rows are the natural source of the icd_code and
        /// icd_description strings used by the insert methods, but no link between them is enforced
        /// here.
        /// </summary>
        public virtual ObjectResult<sp_icdcodeSelect_Result> sp_icdcodeSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_icdcodeSelect_Result>("sp_icdcodeSelect");
        }
    
        /// <summary>
        /// patho is a tri-state filter: true and false are each sent as a bit value and null as
        /// NULL, so calling with no value is not the same as calling with false.
        /// </summary>
        public virtual ObjectResult<sp_RefererSelect_Result> sp_RefererSelect(Nullable<bool> patho)
        {
            var pathoParameter = patho.HasValue ?
                new ObjectParameter("patho", patho) :
                new ObjectParameter("patho", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_RefererSelect_Result>("sp_RefererSelect", pathoParameter);
        }
    
        /// <summary>
        /// Report query taking a date range (init, final) plus two text filters. None of the four
        /// is checked here, so init later than final, or both dates null, is sent as given and
        /// handled by the procedure.
        /// </summary>
        public virtual ObjectResult<sp_Eye_Medical_RecordReport_Result> sp_Eye_Medical_RecordReport(Nullable<System.DateTime> init, Nullable<System.DateTime> final, string search, string sn)
        {
            var initParameter = init.HasValue ?
                new ObjectParameter("init", init) :
                new ObjectParameter("init", typeof(System.DateTime));
    
            var finalParameter = final.HasValue ?
                new ObjectParameter("final", final) :
                new ObjectParameter("final", typeof(System.DateTime));
    
            // search is forwarded verbatim; wildcard characters or surrounding spaces are not
            // escaped or trimmed, so "ab " and "ab" reach the procedure as different values.
            var searchParameter = search != null ?
                new ObjectParameter("search", search) :
                new ObjectParameter("search", typeof(string));
    
            // In this method sn is a string, matching the string sn of the insert methods rather
            // than the int sn of sp_lens_statusDelete.
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Eye_Medical_RecordReport_Result>("sp_Eye_Medical_RecordReport", initParameter, finalParameter, searchParameter, snParameter);
        }
    
        /// <summary>
        /// Same four-argument shape as the medical record report, returning
        /// sp_eye_postoperativerecordReport_Result rows; each argument that is null is sent as a
        /// typed NULL independently of the others.
        /// </summary>
        public virtual ObjectResult<sp_eye_postoperativerecordReport_Result> sp_eye_postoperativerecordReport(Nullable<System.DateTime> init, Nullable<System.DateTime> final, string search, string sn)
        {
            var initParameter = init.HasValue ?
                new ObjectParameter("init", init) :
                new ObjectParameter("init", typeof(System.DateTime));
    
            var finalParameter = final.HasValue ?
                new ObjectParameter("final", final) :
                new ObjectParameter("final", typeof(System.DateTime));
    
            var searchParameter = search != null ?
                new ObjectParameter("search", search) :
                new ObjectParameter("search", typeof(string));
    
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            // The rows arrive as an ObjectResult that can be read only once, so a report that both
            // counts rows and lists them needs to materialize them first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_eye_postoperativerecordReport_Result>("sp_eye_postoperativerecordReport", initParameter, finalParameter, searchParameter, snParameter);
        }
    
        /// <summary>
        /// Here sn is an int?, unlike the string sn of every insert method, so the two cannot be
        /// interchanged: sn = 12 is sent as the integer 12 and sn = null as an int-typed NULL. The
        /// result is the affected-row count, not a success flag.
        /// </summary>
        public virtual int sp_lens_statusDelete(Nullable<int> sn)
        {
            var snParameter = sn.HasValue ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_lens_statusDelete", snParameter);
        }
    
        /// <summary>
        /// Forwards 46 arguments to sp_preOperativeRecordInsert and returns the affected-row count.
        /// With this many adjacent strings, such as lens_status_R then lens_status_L, a swapped
        /// positional argument still compiles, so named arguments are the practical way to keep
        /// right and left values in their own slots.
        /// </summary>
        public virtual int sp_preOperativeRecordInsert(string sn, Nullable<System.DateTime> ddate, Nullable<int> firm, string fy, string pf, Nullable<int> ipdno, Nullable<int> hospid, string surgery, string admited_for, string eye_to_operated, Nullable<bool> one_eyed, string lens_status_R, string lens_status_L, string vision_unaided_R, string vision_unaided_L, string ph_R, string ph_L, string associate_conditions_r, string associate_conditions1_r, string associate_conditions_l, string associate_conditions1_l, string tension, string duct, string pupil_r, string pupil_l, string k_reading, string axial_length, string iol_power_ac, string pi_convex, string bi_convex, string special_insturction, Nullable<bool> diabetic, Nullable<bool> cardia, Nullable<bool> asthamatic, Nullable<bool> hypertension, string bp, string u_sugar, string bi_sugar, string allergies, Nullable<int> userid, string billtime, string k1, string k2, Nullable<bool> normal, Nullable<bool> abnormal, string axis)
        {
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            var ddateParameter = ddate.HasValue ?
                new ObjectParameter("ddate", ddate) :
                new ObjectParameter("ddate", typeof(System.DateTime));
    
            var firmParameter = firm.HasValue ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(int));
    
            var fyParameter = fy != null ?
                new ObjectParameter("fy", fy) :
                new ObjectParameter("fy", typeof(string));
    
            var pfParameter = pf != null ?
                new ObjectParameter("pf", pf) :
                new ObjectParameter("pf", typeof(string));
    
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var hospidParameter = hospid.HasValue ?
                new ObjectParameter("hospid", hospid) :
                new ObjectParameter("hospid", typeof(int));
    
            var surgeryParameter = surgery != null ?
                new ObjectParameter("surgery", surgery) :
                new ObjectParameter("surgery", typeof(string));
    
            var admited_forParameter = admited_for != null ?
                new ObjectParameter("admited_for", admited_for) :
                new ObjectParameter("admited_for", typeof(string));
    
            var eye_to_operatedParameter = eye_to_operated != null ?
                new ObjectParameter("eye_to_operated", eye_to_operated) :
                new ObjectParameter("eye_to_operated", typeof(string));
    
            var one_eyedParameter = one_eyed.HasValue ?
                new ObjectParameter("one_eyed", one_eyed) :
                new ObjectParameter("one_eyed", typeof(bool));
    
            // The parameter strings keep their spelling exactly as written, with _R/_L here but
            // _r/_l for associate_conditions and pupil; each string has to match the function
            // import parameter it stands for.
            var lens_status_RParameter = lens_status_R != null ?
                new ObjectParameter("lens_status_R", lens_status_R) :
                new ObjectParameter("lens_status_R", typeof(string));
    
            var lens_status_LParameter = lens_status_L != null ?
                new ObjectParameter("lens_status_L", lens_status_L) :
                new ObjectParameter("lens_status_L", typeof(string));
    
            var vision_unaided_RParameter = vision_unaided_R != null ?
                new ObjectParameter("vision_unaided_R", vision_unaided_R) :
                new ObjectParameter("vision_unaided_R", typeof(string));
    
            var vision_unaided_LParameter = vision_unaided_L != null ?
                new ObjectParameter("vision_unaided_L", vision_unaided_L) :
                new ObjectParameter("vision_unaided_L", typeof(string));
    
            var ph_RParameter = ph_R != null ?
                new ObjectParameter("ph_R", ph_R) :
                new ObjectParameter("ph_R", typeof(string));
    
            var ph_LParameter = ph_L != null ?
                new ObjectParameter("ph_L", ph_L) :
                new ObjectParameter("ph_L", typeof(string));
    
            // Each eye has two associate-condition strings, associate_conditions and
            // associate_conditions1; they are independent, and neither is combined with or copied
            // into the other.
            var associate_conditions_rParameter = associate_conditions_r != null ?
                new ObjectParameter("associate_conditions_r", associate_conditions_r) :
                new ObjectParameter("associate_conditions_r", typeof(string));
    
            var associate_conditions1_rParameter = associate_conditions1_r != null ?
                new ObjectParameter("associate_conditions1_r", associate_conditions1_r) :
                new ObjectParameter("associate_conditions1_r", typeof(string));
    
            var associate_conditions_lParameter = associate_conditions_l != null ?
                new ObjectParameter("associate_conditions_l", associate_conditions_l) :
                new ObjectParameter("associate_conditions_l", typeof(string));
    
            var associate_conditions1_lParameter = associate_conditions1_l != null ?
                new ObjectParameter("associate_conditions1_l", associate_conditions1_l) :
                new ObjectParameter("associate_conditions1_l", typeof(string));
    
            var tensionParameter = tension != null ?
                new ObjectParameter("tension", tension) :
                new ObjectParameter("tension", typeof(string));
    
            var ductParameter = duct != null ?
                new ObjectParameter("duct", duct) :
                new ObjectParameter("duct", typeof(string));
    
            var pupil_rParameter = pupil_r != null ?
                new ObjectParameter("pupil_r", pupil_r) :
                new ObjectParameter("pupil_r", typeof(string));
    
            var pupil_lParameter = pupil_l != null ?
                new ObjectParameter("pupil_l", pupil_l) :
                new ObjectParameter("pupil_l", typeof(string));
    
            // k_reading is sent alongside the separate k1, k2 and axis strings further down; the
            // wrapper neither derives one from the others nor checks that they agree.
            var k_readingParameter = k_reading != null ?
                new ObjectParameter("k_reading", k_reading) :
                new ObjectParameter("k_reading", typeof(string));
    
            var axial_lengthParameter = axial_length != null ?
                new ObjectParameter("axial_length", axial_length) :
                new ObjectParameter("axial_length", typeof(string));
    
            // iol_power_ac, pi_convex and bi_convex are strings, so a power such as "21.5" is
            // forwarded as text with no numeric validation or rounding.
            var iol_power_acParameter = iol_power_ac != null ?
                new ObjectParameter("iol_power_ac", iol_power_ac) :
                new ObjectParameter("iol_power_ac", typeof(string));
    
            var pi_convexParameter = pi_convex != null ?
                new ObjectParameter("pi_convex", pi_convex) :
                new ObjectParameter("pi_convex", typeof(string));
    
            var bi_convexParameter = bi_convex != null ?
                new ObjectParameter("bi_convex", bi_convex) :
                new ObjectParameter("bi_convex", typeof(string));
    
            var special_insturctionParameter = special_insturction != null ?
                new ObjectParameter("special_insturction", special_insturction) :
                new ObjectParameter("special_insturction", typeof(string));
    
            // The flags diabetic, cardia, asthamatic and hypertension are each an independent
            // bool?; null is sent as NULL rather than false, which keeps "not recorded" apart from
            // "no".
            var diabeticParameter = diabetic.HasValue ?
                new ObjectParameter("diabetic", diabetic) :
                new ObjectParameter("diabetic", typeof(bool));
    
            var cardiaParameter = cardia.HasValue ?
                new ObjectParameter("cardia", cardia) :
                new ObjectParameter("cardia", typeof(bool));
    
            var asthamaticParameter = asthamatic.HasValue ?
                new ObjectParameter("asthamatic", asthamatic) :
                new ObjectParameter("asthamatic", typeof(bool));
    
            var hypertensionParameter = hypertension.HasValue ?
                new ObjectParameter("hypertension", hypertension) :
                new ObjectParameter("hypertension", typeof(bool));
    
            // bp, u_sugar and bi_sugar are free strings, so a reading like "120/80" is passed as
            // typed; nothing here splits or parses it.
            var bpParameter = bp != null ?
                new ObjectParameter("bp", bp) :
                new ObjectParameter("bp", typeof(string));
    
            var u_sugarParameter = u_sugar != null ?
                new ObjectParameter("u_sugar", u_sugar) :
                new ObjectParameter("u_sugar", typeof(string));
    
            var bi_sugarParameter = bi_sugar != null ?
                new ObjectParameter("bi_sugar", bi_sugar) :
                new ObjectParameter("bi_sugar", typeof(string));
    
            var allergiesParameter = allergies != null ?
                new ObjectParameter("allergies", allergies) :
                new ObjectParameter("allergies", typeof(string));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            var k1Parameter = k1 != null ?
                new ObjectParameter("k1", k1) :
                new ObjectParameter("k1", typeof(string));
    
            var k2Parameter = k2 != null ?
                new ObjectParameter("k2", k2) :
                new ObjectParameter("k2", typeof(string));
    
            // normal and abnormal are two separate flags; both true or both false is forwarded
            // unchanged, as nothing here makes them mutually exclusive.
            var normalParameter = normal.HasValue ?
                new ObjectParameter("normal", normal) :
                new ObjectParameter("normal", typeof(bool));
    
            var abnormalParameter = abnormal.HasValue ?
                new ObjectParameter("abnormal", abnormal) :
                new ObjectParameter("abnormal", typeof(bool));
    
            var axisParameter = axis != null ?
                new ObjectParameter("axis", axis) :
                new ObjectParameter("axis", typeof(string));
    
            // Passes all 46 parameters in one call. A new procedure argument needs both a new
            // ObjectParameter above and an entry in this list; the affected-row count is returned
            // as is.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_preOperativeRecordInsert", snParameter, ddateParameter, firmParameter, fyParameter, pfParameter, ipdnoParameter, hospidParameter, surgeryParameter, admited_forParameter, eye_to_operatedParameter, one_eyedParameter, lens_status_RParameter, lens_status_LParameter, vision_unaided_RParameter, vision_unaided_LParameter, ph_RParameter, ph_LParameter, associate_conditions_rParameter, associate_conditions1_rParameter, associate_conditions_lParameter, associate_conditions1_lParameter, tensionParameter, ductParameter, pupil_rParameter, pupil_lParameter, k_readingParameter, axial_lengthParameter, iol_power_acParameter, pi_convexParameter, bi_convexParameter, special_insturctionParameter, diabeticParameter, cardiaParameter, asthamaticParameter, hypertensionParameter, bpParameter, u_sugarParameter, bi_sugarParameter, allergiesParameter, useridParameter, billtimeParameter, k1Parameter, k2Parameter, normalParameter, abnormalParameter, axisParameter);
        }

        /// <summary>
        /// Forwards 35 arguments to sp_eyeIOLSurgeryRecordInsert and returns the affected-row
        /// count. Unlike the other inserts, userid and billtime come near the start of the argument
        /// list here, so calls patterned on another insert need care.
        /// </summary>
        public virtual int sp_eyeIOLSurgeryRecordInsert(string sn, string fy, Nullable<int> firm, Nullable<int> userid, string billtime, Nullable<System.DateTime> ddate, string pf, Nullable<int> ipdno, Nullable<int> hospid, string surgery, string anesthesia_type, Nullable<int> asst_nurse, string case_no, Nullable<bool> iOL, Nullable<bool> non_IOL, Nullable<bool> in_the_bag, Nullable<bool> sulcus, Nullable<bool> ac, string section, string extraction, string capsulotomy, string iridectomy, string iOL_model, string manufacture, string power_type, string serial, string suture_type, string sucture_material, string no_of_sutures, string others, string remarks, string complication, string anesthesia, string surgeon, string theater)
        {
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            var fyParameter = fy != null ?
                new ObjectParameter("fy", fy) :
                new ObjectParameter("fy", typeof(string));
    
            var firmParameter = firm.HasValue ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(int));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            var ddateParameter = ddate.HasValue ?
                new ObjectParameter("ddate", ddate) :
                new ObjectParameter("ddate", typeof(System.DateTime));
    
            var pfParameter = pf != null ?
                new ObjectParameter("pf", pf) :
                new ObjectParameter("pf", typeof(string));
    
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var hospidParameter = hospid.HasValue ?
                new ObjectParameter("hospid", hospid) :
                new ObjectParameter("hospid", typeof(int));
    
            var surgeryParameter = surgery != null ?
                new ObjectParameter("surgery", surgery) :
                new ObjectParameter("surgery", typeof(string));
    
            var anesthesia_typeParameter = anesthesia_type != null ?
                new ObjectParameter("anesthesia_type", anesthesia_type) :
                new ObjectParameter("anesthesia_type", typeof(string));
    
            // asst_nurse is an int id while surgeon, anesthesia and theater later on are free
            // strings; only the nurse is passed as a number.
            var asst_nurseParameter = asst_nurse.HasValue ?
                new ObjectParameter("asst_nurse", asst_nurse) :
                new ObjectParameter("asst_nurse", typeof(int));
    
            var case_noParameter = case_no != null ?
                new ObjectParameter("case_no", case_no) :
                new ObjectParameter("case_no", typeof(string));
    
            // The C# argument is iOL but the parameter string is "IOL". The string is what
            // identifies the parameter to the function import, so renaming the argument is
            // harmless while editing the string is not.
            var iOLParameter = iOL.HasValue ?
                new ObjectParameter("IOL", iOL) :
                new ObjectParameter("IOL", typeof(bool));
    
            var non_IOLParameter = non_IOL.HasValue ?
                new ObjectParameter("non_IOL", non_IOL) :
                new ObjectParameter("non_IOL", typeof(bool));
    
            // in_the_bag, sulcus and ac are three independent flags; setting more than one to
            // true, or all to null, is forwarded exactly as given.
            var in_the_bagParameter = in_the_bag.HasValue ?
                new ObjectParameter("in_the_bag", in_the_bag) :
                new ObjectParameter("in_the_bag", typeof(bool));
    
            var sulcusParameter = sulcus.HasValue ?
                new ObjectParameter("sulcus", sulcus) :
                new ObjectParameter("sulcus", typeof(bool));
    
            var acParameter = ac.HasValue ?
                new ObjectParameter("ac", ac) :
                new ObjectParameter("ac", typeof(bool));
    
            var sectionParameter = section != null ?
                new ObjectParameter("section", section) :
                new ObjectParameter("section", typeof(string));
    
            var extractionParameter = extraction != null ?
                new ObjectParameter("extraction", extraction) :
                new ObjectParameter("extraction", typeof(string));
    
            var capsulotomyParameter = capsulotomy != null ?
                new ObjectParameter("capsulotomy", capsulotomy) :
                new ObjectParameter("capsulotomy", typeof(string));
    
            var iridectomyParameter = iridectomy != null ?
                new ObjectParameter("iridectomy", iridectomy) :
                new ObjectParameter("iridectomy", typeof(string));
    
            // As with IOL above, the argument iOL_model maps to the string "IOL_model"; the
            // string's spelling is what has to stay fixed.
            var iOL_modelParameter = iOL_model != null ?
                new ObjectParameter("IOL_model", iOL_model) :
                new ObjectParameter("IOL_model", typeof(string));
    
            var manufactureParameter = manufacture != null ?
                new ObjectParameter("manufacture", manufacture) :
                new ObjectParameter("manufacture", typeof(string));
    
            var power_typeParameter = power_type != null ?
                new ObjectParameter("power_type", power_type) :
                new ObjectParameter("power_type", typeof(string));
    
            var serialParameter = serial != null ?
                new ObjectParameter("serial", serial) :
                new ObjectParameter("serial", typeof(string));
    
            var suture_typeParameter = suture_type != null ?
                new ObjectParameter("suture_type", suture_type) :
                new ObjectParameter("suture_type", typeof(string));
    
            var sucture_materialParameter = sucture_material != null ?
                new ObjectParameter("sucture_material", sucture_material) :
                new ObjectParameter("sucture_material", typeof(string));
    
            // no_of_sutures is a string, so a count like 3 must be passed as "3", and non-numeric
            // text is not rejected here.
            var no_of_suturesParameter = no_of_sutures != null ?
                new ObjectParameter("no_of_sutures", no_of_sutures) :
                new ObjectParameter("no_of_sutures", typeof(string));
    
            var othersParameter = others != null ?
                new ObjectParameter("others", others) :
                new ObjectParameter("others", typeof(string));
    
            var remarksParameter = remarks != null ?
                new ObjectParameter("remarks", remarks) :
                new ObjectParameter("remarks", typeof(string));
    
            var complicationParameter = complication != null ?
                new ObjectParameter("complication", complication) :
                new ObjectParameter("complication", typeof(string));
    
            var anesthesiaParameter = anesthesia != null ?
                new ObjectParameter("anesthesia", anesthesia) :
                new ObjectParameter("anesthesia", typeof(string));
    
            var surgeonParameter = surgeon != null ?
                new ObjectParameter("surgeon", surgeon) :
                new ObjectParameter("surgeon", typeof(string));
    
            var theaterParameter = theater != null ?
                new ObjectParameter("theater", theater) :
                new ObjectParameter("theater", typeof(string));
    
            // The 35 parameters go to ExecuteFunction in the same order as the method's arguments;
            // the returned int is the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eyeIOLSurgeryRecordInsert", snParameter, fyParameter, firmParameter, useridParameter, billtimeParameter, ddateParameter, pfParameter, ipdnoParameter, hospidParameter, surgeryParameter, anesthesia_typeParameter, asst_nurseParameter, case_noParameter, iOLParameter, non_IOLParameter, in_the_bagParameter, sulcusParameter, acParameter, sectionParameter, extractionParameter, capsulotomyParameter, iridectomyParameter, iOL_modelParameter, manufactureParameter, power_typeParameter, serialParameter, suture_typeParameter, sucture_materialParameter, no_of_suturesParameter, othersParameter, remarksParameter, complicationParameter, anesthesiaParameter, surgeonParameter, theaterParameter);
        }
    
        /// <summary>
        /// Report over IOL surgery records with the same init, final, search and sn arguments as
        /// the other reports; the dates are sent with any time of day they carry, so a range ending
        /// at midnight is passed exactly so.
        /// </summary>
        public virtual ObjectResult<sp_EyeIOLSurgeryRecordReport_Result> sp_EyeIOLSurgeryRecordReport(Nullable<System.DateTime> init, Nullable<System.DateTime> final, string search, string sn)
        {
            var initParameter = init.HasValue ?
                new ObjectParameter("init", init) :
                new ObjectParameter("init", typeof(System.DateTime));
    
            var finalParameter = final.HasValue ?
                new ObjectParameter("final", final) :
                new ObjectParameter("final", typeof(System.DateTime));
    
            var searchParameter = search != null ?
                new ObjectParameter("search", search) :
                new ObjectParameter("search", typeof(string));
    
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            // Rows map onto sp_EyeIOLSurgeryRecordReport_Result; a column that does not map to
            // that class makes materialization fail while enumerating, not at this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_EyeIOLSurgeryRecordReport_Result>("sp_EyeIOLSurgeryRecordReport", initParameter, finalParameter, searchParameter, snParameter);
        }
    
        /// <summary>
        /// Pre-operative report with the same four filters; null for any of them becomes a typed
        /// NULL, so callers can leave a filter out by passing null.
        /// </summary>
        public virtual ObjectResult<sp_PreOperativeRecordReport_Result> sp_PreOperativeRecordReport(Nullable<System.DateTime> init, Nullable<System.DateTime> final, string search, string sn)
        {
            var initParameter = init.HasValue ?
                new ObjectParameter("init", init) :
                new ObjectParameter("init", typeof(System.DateTime));
    
            var finalParameter = final.HasValue ?
                new ObjectParameter("final", final) :
                new ObjectParameter("final", typeof(System.DateTime));
    
            var searchParameter = search != null ?
                new ObjectParameter("search", search) :
                new ObjectParameter("search", typeof(string));
    
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_PreOperativeRecordReport_Result>("sp_PreOperativeRecordReport", initParameter, finalParameter, searchParameter, snParameter);
        }
    
        /// <summary>
        /// Takes the same two strings, detail_type and right_left, that sp_lensStatusInsertUpdate
        /// sends. This wrapper does not restrict either to a fixed set of values, and null for
        /// either becomes NULL.
        /// </summary>
        public virtual ObjectResult<sp_lens_statusSelect_Result> sp_lens_statusSelect(string detail_type, string right_left)
        {
            var detail_typeParameter = detail_type != null ?
                new ObjectParameter("detail_type", detail_type) :
                new ObjectParameter("detail_type", typeof(string));
    
            var right_leftParameter = right_left != null ?
                new ObjectParameter("right_left", right_left) :
                new ObjectParameter("right_left", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_lens_statusSelect_Result>("sp_lens_statusSelect", detail_typeParameter, right_leftParameter);
        }
    
        /// <summary>
        /// Takes both a userid and a row id; id = null sends NULL for it, and which rows that
        /// affects is decided in the database. The result is the affected-row count.
        /// </summary>
        public virtual int sp_temp_eye_followup_detailDelete(Nullable<int> userid, Nullable<int> id)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var idParameter = id.HasValue ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_temp_eye_followup_detailDelete", useridParameter, idParameter);
        }
    
        /// <summary>
        /// Sends one staged row of eye, icd_code, surgery and surgery_date under a userid. Only
        /// that userid argument ties this call to sp_temp_eye_followup_detailSelect and
        /// sp_temp_eye_followup_detailDelete; this class keeps nothing between them.
        /// </summary>
        public virtual int sp_temp_eye_followup_detailInsert(string eye, string icd_code, string surgery, Nullable<System.DateTime> surgery_date, Nullable<int> userid)
        {
            var eyeParameter = eye != null ?
                new ObjectParameter("eye", eye) :
                new ObjectParameter("eye", typeof(string));
    
            var icd_codeParameter = icd_code != null ?
                new ObjectParameter("icd_code", icd_code) :
                new ObjectParameter("icd_code", typeof(string));
    
            var surgeryParameter = surgery != null ?
                new ObjectParameter("surgery", surgery) :
                new ObjectParameter("surgery", typeof(string));
    
            // surgery_date is the only typed date in this row; eye, icd_code and surgery are
            // strings forwarded as given, with no check against the ICD lookups.
            var surgery_dateParameter = surgery_date.HasValue ?
                new ObjectParameter("surgery_date", surgery_date) :
                new ObjectParameter("surgery_date", typeof(System.DateTime));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_temp_eye_followup_detailInsert", eyeParameter, icd_codeParameter, surgeryParameter, surgery_dateParameter, useridParameter);
        }
    
        /// <summary>
        /// Lists the rows kept for a userid as sp_temp_eye_followup_detailSelect_Result; a null
        /// userid is sent as NULL.
        /// </summary>
        public virtual ObjectResult<sp_temp_eye_followup_detailSelect_Result> sp_temp_eye_followup_detailSelect(Nullable<int> userid)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_temp_eye_followup_detailSelect_Result>("sp_temp_eye_followup_detailSelect", useridParameter);
        }
    
        /// <summary>
        /// Deletes by id alone, with no userid argument, unlike sp_temp_eye_followup_detailDelete;
        /// the returned int is the affected-row count.
        /// </summary>
        public virtual int sp_temp_eye_postoperativerecordDelete(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_temp_eye_postoperativerecordDelete", idParameter);
        }
    
        /// <summary>
        /// Stages one complication row for a userid. from_day and to_day are sent independently, so
        /// a to_day earlier than from_day is not rejected here.
        /// </summary>
        public virtual int sp_temp_eye_postoperativerecordDetailInsert(Nullable<int> userid, string complication, Nullable<System.DateTime> from_day, Nullable<System.DateTime> to_day, string remarks)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var complicationParameter = complication != null ?
                new ObjectParameter("complication", complication) :
                new ObjectParameter("complication", typeof(string));
    
            var from_dayParameter = from_day.HasValue ?
                new ObjectParameter("from_day", from_day) :
                new ObjectParameter("from_day", typeof(System.DateTime));
    
            var to_dayParameter = to_day.HasValue ?
                new ObjectParameter("to_day", to_day) :
                new ObjectParameter("to_day", typeof(System.DateTime));
    
            var remarksParameter = remarks != null ?
                new ObjectParameter("remarks", remarks) :
                new ObjectParameter("remarks", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_temp_eye_postoperativerecordDetailInsert", useridParameter, complicationParameter, from_dayParameter, to_dayParameter, remarksParameter);
        }

        /// <summary>
        /// Follow-up report with the same init, final, search and sn filters as the other reports,
        /// returning sp_eye_followupReport_Result rows that can be read only once.
        /// </summary>
        public virtual ObjectResult<sp_eye_followupReport_Result> sp_eye_followupReport(Nullable<System.DateTime> init, Nullable<System.DateTime> final, string search, string sn)
        {
            var initParameter = init.HasValue ?
                new ObjectParameter("init", init) :
                new ObjectParameter("init", typeof(System.DateTime));
    
            var finalParameter = final.HasValue ?
                new ObjectParameter("final", final) :
                new ObjectParameter("final", typeof(System.DateTime));
    
            var searchParameter = search != null ?
                new ObjectParameter("search", search) :
                new ObjectParameter("search", typeof(string));
    
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_eye_followupReport_Result>("sp_eye_followupReport", initParameter, finalParameter, searchParameter, snParameter);
        }
    
        /// <summary>
        /// Sends detail, detail_type and right_left as three strings. Whether a row is inserted or
        /// updated is decided by the procedure, since this wrapper has no branch; the result is the
        /// affected-row count.
        /// </summary>
        public virtual int sp_lensStatusInsertUpdate(string detail, string detail_type, string right_left)
        {
            var detailParameter = detail != null ?
                new ObjectParameter("detail", detail) :
                new ObjectParameter("detail", typeof(string));
    
            var detail_typeParameter = detail_type != null ?
                new ObjectParameter("detail_type", detail_type) :
                new ObjectParameter("detail_type", typeof(string));
    
            var right_leftParameter = right_left != null ?
                new ObjectParameter("right_left", right_left) :
                new ObjectParameter("right_left", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_lensStatusInsertUpdate", detailParameter, detail_typeParameter, right_leftParameter);
        }
    
        /// <summary>
        /// Forwards 15 arguments to sp_eye_postoperativerecordInsert and returns the affected-row
        /// count. Unlike the other record inserts it takes a single eye string with one unalded and
        /// one ph value, not _r/_l pairs, and it has no hospid argument.
        /// </summary>
        public virtual int sp_eye_postoperativerecordInsert(string sn, Nullable<int> firm, string fy, Nullable<System.DateTime> ddate, Nullable<System.DateTime> operation_date, Nullable<int> ipdno, string eye, string surgery, string unalded, string ph, string cause_va, string ant_segment, string post_segment, Nullable<int> userid, string billtime)
        {
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            var firmParameter = firm.HasValue ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(int));
    
            var fyParameter = fy != null ?
                new ObjectParameter("fy", fy) :
                new ObjectParameter("fy", typeof(string));
    
            var ddateParameter = ddate.HasValue ?
                new ObjectParameter("ddate", ddate) :
                new ObjectParameter("ddate", typeof(System.DateTime));
    
            var operation_dateParameter = operation_date.HasValue ?
                new ObjectParameter("operation_date", operation_date) :
                new ObjectParameter("operation_date", typeof(System.DateTime));
    
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var eyeParameter = eye != null ?
                new ObjectParameter("eye", eye) :
                new ObjectParameter("eye", typeof(string));
    
            var surgeryParameter = surgery != null ?
                new ObjectParameter("surgery", surgery) :
                new ObjectParameter("surgery", typeof(string));
    
            // The parameter string "unalded" keeps the argument's spelling; it must match the
            // function import parameter as written.
            var unaldedParameter = unalded != null ?
                new ObjectParameter("unalded", unalded) :
                new ObjectParameter("unalded", typeof(string));
    
            var phParameter = ph != null ?
                new ObjectParameter("ph", ph) :
                new ObjectParameter("ph", typeof(string));
    
            // cause_va, ant_segment and post_segment are free text and are forwarded verbatim,
            // with nulls sent as NULL.
            var cause_vaParameter = cause_va != null ?
                new ObjectParameter("cause_va", cause_va) :
                new ObjectParameter("cause_va", typeof(string));
    
            var ant_segmentParameter = ant_segment != null ?
                new ObjectParameter("ant_segment", ant_segment) :
                new ObjectParameter("ant_segment", typeof(string));
    
            var post_segmentParameter = post_segment != null ?
                new ObjectParameter("post_segment", post_segment) :
                new ObjectParameter("post_segment", typeof(string));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eye_postoperativerecordInsert", snParameter, firmParameter, fyParameter, ddateParameter, operation_dateParameter, ipdnoParameter, eyeParameter, surgeryParameter, unaldedParameter, phParameter, cause_vaParameter, ant_segmentParameter, post_segmentParameter, useridParameter, billtimeParameter);
        }

        /// <summary>
        /// Forwards 33 arguments to sp_eye_discharge_summaryInsert and returns the affected-row
        /// count. It identifies the record by inv_no, the same string that
        /// sp_eye_discharge_detailFromTempInsert and the discharge selects take.
        /// </summary>
        public virtual int sp_eye_discharge_summaryInsert(string mode, string inv_no, string fy, Nullable<int> firm, Nullable<int> ipdno, Nullable<System.DateTime> ddate, Nullable<System.DateTime> admission_date, Nullable<System.DateTime> surgery_date, Nullable<System.DateTime> follow_up_date, Nullable<System.DateTime> discharge_date, Nullable<int> userid, string billtime, string reason_for_admission, string diagnosis_re, string diagnosis_le, string clinical_findings, string iop_re, string iop_le, string ucva_preop_re, string ucva_preop_le, string iol_power_re, string iol_power_le, string bp, string blood_sugar, string syrining, string serology, string medication_given, string operate_eye, string type_of_surgery, string operation_note, string surgeon, string other_note, string attender)
        {
            // mode is a plain string forwarded with the rest; this wrapper does not branch on it,
            // so any choice it selects is made in the procedure.
            var modeParameter = mode != null ?
                new ObjectParameter("mode", mode) :
                new ObjectParameter("mode", typeof(string));
    
            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));
    
            var fyParameter = fy != null ?
                new ObjectParameter("fy", fy) :
                new ObjectParameter("fy", typeof(string));
    
            var firmParameter = firm.HasValue ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(int));
    
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var ddateParameter = ddate.HasValue ?
                new ObjectParameter("ddate", ddate) :
                new ObjectParameter("ddate", typeof(System.DateTime));
    
            // admission_date, surgery_date, follow_up_date and discharge_date are independent
            // parameters; no ordering such as admission before discharge is checked on this side,
            // and each null is sent as NULL.
            var admission_dateParameter = admission_date.HasValue ?
                new ObjectParameter("admission_date", admission_date) :
                new ObjectParameter("admission_date", typeof(System.DateTime));
    
            var surgery_dateParameter = surgery_date.HasValue ?
                new ObjectParameter("surgery_date", surgery_date) :
                new ObjectParameter("surgery_date", typeof(System.DateTime));
    
            var follow_up_dateParameter = follow_up_date.HasValue ?
                new ObjectParameter("follow_up_date", follow_up_date) :
                new ObjectParameter("follow_up_date", typeof(System.DateTime));
    
            var discharge_dateParameter = discharge_date.HasValue ?
                new ObjectParameter("discharge_date", discharge_date) :
                new ObjectParameter("discharge_date", typeof(System.DateTime));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            var reason_for_admissionParameter = reason_for_admission != null ?
                new ObjectParameter("reason_for_admission", reason_for_admission) :
                new ObjectParameter("reason_for_admission", typeof(string));
    
            // The _re/_le pairs from here on carry right and left values as separate strings of
            // the same type, so crossed positional arguments compile; named arguments keep them
            // straight.
            var diagnosis_reParameter = diagnosis_re != null ?
                new ObjectParameter("diagnosis_re", diagnosis_re) :
                new ObjectParameter("diagnosis_re", typeof(string));
    
            var diagnosis_leParameter = diagnosis_le != null ?
                new ObjectParameter("diagnosis_le", diagnosis_le) :
                new ObjectParameter("diagnosis_le", typeof(string));
    
            var clinical_findingsParameter = clinical_findings != null ?
                new ObjectParameter("clinical_findings", clinical_findings) :
                new ObjectParameter("clinical_findings", typeof(string));
    
            var iop_reParameter = iop_re != null ?
                new ObjectParameter("iop_re", iop_re) :
                new ObjectParameter("iop_re", typeof(string));
    
            var iop_leParameter = iop_le != null ?
                new ObjectParameter("iop_le", iop_le) :
                new ObjectParameter("iop_le", typeof(string));
    
            var ucva_preop_reParameter = ucva_preop_re != null ?
                new ObjectParameter("ucva_preop_re", ucva_preop_re) :
                new ObjectParameter("ucva_preop_re", typeof(string));
    
            var ucva_preop_leParameter = ucva_preop_le != null ?
                new ObjectParameter("ucva_preop_le", ucva_preop_le) :
                new ObjectParameter("ucva_preop_le", typeof(string));
    
            var iol_power_reParameter = iol_power_re != null ?
                new ObjectParameter("iol_power_re", iol_power_re) :
                new ObjectParameter("iol_power_re", typeof(string));
    
            var iol_power_leParameter = iol_power_le != null ?
                new ObjectParameter("iol_power_le", iol_power_le) :
                new ObjectParameter("iol_power_le", typeof(string));
    
            var bpParameter = bp != null ?
                new ObjectParameter("bp", bp) :
                new ObjectParameter("bp", typeof(string));
    
            var blood_sugarParameter = blood_sugar != null ?
                new ObjectParameter("blood_sugar", blood_sugar) :
                new ObjectParameter("blood_sugar", typeof(string));
    
            var syriningParameter = syrining != null ?
                new ObjectParameter("syrining", syrining) :
                new ObjectParameter("syrining", typeof(string));
    
            var serologyParameter = serology != null ?
                new ObjectParameter("serology", serology) :
                new ObjectParameter("serology", typeof(string));
    
            var medication_givenParameter = medication_given != null ?
                new ObjectParameter("medication_given", medication_given) :
                new ObjectParameter("medication_given", typeof(string));
    
            var operate_eyeParameter = operate_eye != null ?
                new ObjectParameter("operate_eye", operate_eye) :
                new ObjectParameter("operate_eye", typeof(string));
    
            var type_of_surgeryParameter = type_of_surgery != null ?
                new ObjectParameter("type_of_surgery", type_of_surgery) :
                new ObjectParameter("type_of_surgery", typeof(string));
    
            var operation_noteParameter = operation_note != null ?
                new ObjectParameter("operation_note", operation_note) :
                new ObjectParameter("operation_note", typeof(string));
    
            var surgeonParameter = surgeon != null ?
                new ObjectParameter("surgeon", surgeon) :
                new ObjectParameter("surgeon", typeof(string));
    
            var other_noteParameter = other_note != null ?
                new ObjectParameter("other_note", other_note) :
                new ObjectParameter("other_note", typeof(string));
    
            var attenderParameter = attender != null ?
                new ObjectParameter("attender", attender) :
                new ObjectParameter("attender", typeof(string));
    
            // All 33 parameters go into one call; the count returned reflects every row the
            // procedure affected.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eye_discharge_summaryInsert", modeParameter, inv_noParameter, fyParameter, firmParameter, ipdnoParameter, ddateParameter, admission_dateParameter, surgery_dateParameter, follow_up_dateParameter, discharge_dateParameter, useridParameter, billtimeParameter, reason_for_admissionParameter, diagnosis_reParameter, diagnosis_leParameter, clinical_findingsParameter, iop_reParameter, iop_leParameter, ucva_preop_reParameter, ucva_preop_leParameter, iol_power_reParameter, iol_power_leParameter, bpParameter, blood_sugarParameter, syriningParameter, serologyParameter, medication_givenParameter, operate_eyeParameter, type_of_surgeryParameter, operation_noteParameter, surgeonParameter, other_noteParameter, attenderParameter);
        }

        /// <summary>
        /// Stages one medication line for a userid. medication_days is an int while medi_from and
        /// medi_to are strings, so no day count is computed from them here: medication_days = 5
        /// with both ends null sends 5 and two NULLs.
        /// </summary>
        public virtual int sp_temp_eye_discharge_detailInsert(Nullable<int> userid, string medication, Nullable<int> medication_days, string medi_from, string medi_to, Nullable<bool> medi_1, Nullable<bool> medi_2, Nullable<bool> medi_3, Nullable<bool> medi_4, Nullable<bool> medi_5, Nullable<bool> medi_6, Nullable<bool> medi_10)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var medicationParameter = medication != null ?
                new ObjectParameter("medication", medication) :
                new ObjectParameter("medication", typeof(string));
    
            var medication_daysParameter = medication_days.HasValue ?
                new ObjectParameter("medication_days", medication_days) :
                new ObjectParameter("medication_days", typeof(int));
    
            var medi_fromParameter = medi_from != null ?
                new ObjectParameter("medi_from", medi_from) :
                new ObjectParameter("medi_from", typeof(string));
    
            var medi_toParameter = medi_to != null ?
                new ObjectParameter("medi_to", medi_to) :
                new ObjectParameter("medi_to", typeof(string));
    
            // medi_1 to medi_6 and medi_10 are seven independent flags; each null is sent as NULL
            // rather than false, and any combination of true values is forwarded unchanged.
            var medi_1Parameter = medi_1.HasValue ?
                new ObjectParameter("medi_1", medi_1) :
                new ObjectParameter("medi_1", typeof(bool));
    
            var medi_2Parameter = medi_2.HasValue ?
                new ObjectParameter("medi_2", medi_2) :
                new ObjectParameter("medi_2", typeof(bool));
    
            var medi_3Parameter = medi_3.HasValue ?
                new ObjectParameter("medi_3", medi_3) :
                new ObjectParameter("medi_3", typeof(bool));
    
            var medi_4Parameter = medi_4.HasValue ?
                new ObjectParameter("medi_4", medi_4) :
                new ObjectParameter("medi_4", typeof(bool));
    
            var medi_5Parameter = medi_5.HasValue ?
                new ObjectParameter("medi_5", medi_5) :
                new ObjectParameter("medi_5", typeof(bool));
    
            var medi_6Parameter = medi_6.HasValue ?
                new ObjectParameter("medi_6", medi_6) :
                new ObjectParameter("medi_6", typeof(bool));
    
            var medi_10Parameter = medi_10.HasValue ?
                new ObjectParameter("medi_10", medi_10) :
                new ObjectParameter("medi_10", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_temp_eye_discharge_detailInsert", useridParameter, medicationParameter, medication_daysParameter, medi_fromParameter, medi_toParameter, medi_1Parameter, medi_2Parameter, medi_3Parameter, medi_4Parameter, medi_5Parameter, medi_6Parameter, medi_10Parameter);
        }

        /// <summary>
        /// Takes inv_no and userid and returns the affected-row count. This class holds nothing
        /// from sp_temp_eye_discharge_detailInsert, so the userid passed here is the only value
        /// linking this call to the lines staged before it.
        /// </summary>
        public virtual int sp_eye_discharge_detailFromTempInsert(string inv_no, Nullable<int> userid)
        {
            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eye_discharge_detailFromTempInsert", inv_noParameter, useridParameter);
        }
    
        /// <summary>
        /// Lists the staged discharge lines for a userid; like every ObjectResult it must be read
        /// once and before another reader is opened on the same connection, unless several active
        /// readers are allowed.
        /// </summary>
        public virtual ObjectResult<sp_temp_eye_discharge_detailSelect_Result> sp_temp_eye_discharge_detailSelect(Nullable<int> userid)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_temp_eye_discharge_detailSelect_Result>("sp_temp_eye_discharge_detailSelect", useridParameter);
        }
    
        /// <summary>
        /// Reads discharge lines by inv_no; a null inv_no is sent as NULL, and an empty string is
        /// sent as "".
        /// </summary>
        public virtual ObjectResult<sp_eye_discharge_detailSelect_Result> sp_eye_discharge_detailSelect(string inv_no)
        {
            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_eye_discharge_detailSelect_Result>("sp_eye_discharge_detailSelect", inv_noParameter);
        }

        /// <summary>
        /// Combines an inv_no with an init–final range; each of the three may be null and is then
        /// sent as a typed NULL, so the procedure alone decides how a missing filter narrows the
        /// rows.
        /// </summary>
        public virtual ObjectResult<sp_eye_discharge_summarySelect_Result> sp_eye_discharge_summarySelect(string inv_no, Nullable<System.DateTime> init, Nullable<System.DateTime> final)
        {
            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));
    
            var initParameter = init.HasValue ?
                new ObjectParameter("init", init) :
                new ObjectParameter("init", typeof(System.DateTime));
    
            var finalParameter = final.HasValue ?
                new ObjectParameter("final", final) :
                new ObjectParameter("final", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_eye_discharge_summarySelect_Result>("sp_eye_discharge_summarySelect", inv_noParameter, initParameter, finalParameter);
        }
    }
}
