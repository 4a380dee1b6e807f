/*
 * Exposes a set of database stored procedures as typed C# methods on a database-first Entity
 * Framework context. Each method wraps every argument in a named ObjectParameter, sending a typed
 * empty parameter when the argument is null, and then runs the procedure through the ObjectContext
 * underneath the DbContext. Methods without a result type hand back the row count that
 * ExecuteFunction reports. The others return an ObjectResult of a complex type whose rows are read
 * as the caller enumerates it. No method shares state with another or needs to be called first,
 * but the context must be built from the named connection string so that the mapped model loads.
 */
namespace EntityDataProjects
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// A DbContext whose only configuration is the named connection string passed to the base
    /// constructor. It declares no DbSet properties, so all data access here goes through the
    /// function imports below. Each method is virtual so a subclass can override it, and each one
    /// reaches the ObjectContext the same way, so they behave alike apart from names and types.
    /// </summary>
    public class HospitalEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look up an entry called HospitalEntities in the
        /// application configuration. If that entry is missing, it throws instead of treating the
        /// text as a database name or building a connection by convention. Every call below depends
        /// on this connection and on the model metadata it points to.
        /// </summary>
        public HospitalEntities()
            : base("name=HospitalEntities")
        {
        }
    
        /// <summary>
        /// Entity Framework calls this only when it has to build the model by Code First
        /// convention. When the connection string carries model metadata, the model comes from that
        /// metadata and this method never runs.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here makes a wrongly configured connection string fail at the first use of
            // the context. Without it, Entity Framework would quietly infer a model that does not
            // match the function imports below.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Runs sp_LabDetailImport with two integer identifiers and returns the count reported by
        /// ExecuteFunction, not any value the procedure selects. For example, (12, null) sends
        /// new_servid as the integer 12 and old_servid as a NULL typed as int. Both arguments go
        /// through unchanged, with no range or equality check between them.
        /// </summary>
        public virtual int sp_LabDetailImport(Nullable<int> new_servid, Nullable<int> old_servid)
        {
            // This ternary shape repeats for every argument in the file. When a value is present,
            // the constructor receives the boxed value, and the parameter type comes from it. When
            // it is absent, the type-only constructor is used, because a bare null gives Entity
            // Framework no type to declare for the parameter.
            var new_servidParameter = new_servid.HasValue ?
                new ObjectParameter("new_servid", new_servid) :
                new ObjectParameter("new_servid", typeof(int));
    
            var old_servidParameter = old_servid.HasValue ?
                new ObjectParameter("old_servid", old_servid) :
                new ObjectParameter("old_servid", typeof(int));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is the only way
            // to reach ObjectContext.ExecuteFunction. The non-generic overload returns the number
            // of affected rows as reported by the database. A procedure that suppresses row counts
            // yields -1 instead.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_LabDetailImport", new_servidParameter, old_servidParameter);
        }
    
        /// <summary>
        /// Sends labno and inv_no to sp_OpdbillLabNoUpdate. The test is against null only, so an
        /// empty string goes to the database as an empty string, not as NULL. For example, labno ""
        /// with inv_no null sends one empty string and one NULL string parameter.
        /// </summary>
        public virtual int sp_OpdbillLabNoUpdate(string labno, string inv_no)
        {
            var labnoParameter = labno != null ?
                new ObjectParameter("labno", labno) :
                new ObjectParameter("labno", typeof(string));
    
            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));
    
            // The row count returned here is the only feedback to the caller. Zero or -1 cannot be
            // told apart from a procedure that did nothing, so callers must not treat the number
            // as a success flag without knowing the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_OpdbillLabNoUpdate", labnoParameter, inv_noParameter);
        }
    
        /// <summary>
        /// Passes six values to sp_TestReqBacterialUpdate. Here sn is an integer, unlike the string
        /// sn taken by the eye-record methods further down, so values do not carry across those
        /// methods without conversion. A null bacterial_growth is sent as a NULL typed as bool,
        /// which differs from sending false.
        /// </summary>
        public virtual int sp_TestReqBacterialUpdate(string inv_no, Nullable<int> sn, Nullable<bool> bacterial_growth, string isolated_bacteria, string growth_pattern, string remarks)
        {
            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));
    
            var snParameter = sn.HasValue ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(int));
    
            // A Nullable<bool> with a value boxes to a plain bool, so true or false reaches the
            // database as a real value. Only HasValue false produces the typed empty parameter.
            var bacterial_growthParameter = bacterial_growth.HasValue ?
                new ObjectParameter("bacterial_growth", bacterial_growth) :
                new ObjectParameter("bacterial_growth", typeof(bool));
    
            var isolated_bacteriaParameter = isolated_bacteria != null ?
                new ObjectParameter("isolated_bacteria", isolated_bacteria) :
                new ObjectParameter("isolated_bacteria", typeof(string));
    
            var growth_patternParameter = growth_pattern != null ?
                new ObjectParameter("growth_pattern", growth_pattern) :
                new ObjectParameter("growth_pattern", typeof(string));
    
            var remarksParameter = remarks != null ?
                new ObjectParameter("remarks", remarks) :
                new ObjectParameter("remarks", typeof(string));
    
            // The parameters are passed in the same order as the method's own arguments. Entity
            // Framework identifies each one by the name string given to its ObjectParameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_TestReqBacterialUpdate", inv_noParameter, snParameter, bacterial_growthParameter, isolated_bacteriaParameter, growth_patternParameter, remarksParameter);
        }
    
        /// <summary>
        /// Runs sp_antibioticsSelect and returns its rows as sp_antibioticsSelect_Result objects.
        /// The returned ObjectResult can be enumerated only once, and it holds the data reader open
        /// until it is fully read or disposed. Callers that need the rows twice should copy them
        /// into a list first. A null search sends NULL, while "" sends an empty string.
        /// </summary>
        public virtual ObjectResult<sp_antibioticsSelect_Result> sp_antibioticsSelect(string search)
        {
            var searchParameter = search != null ?
                new ObjectParameter("search", search) :
                new ObjectParameter("search", typeof(string));
    
            // The generic overload builds each result object from the columns through the function
            // import mapping in the model. A column change in the procedure therefore surfaces
            // here only when rows are read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_antibioticsSelect_Result>("sp_antibioticsSelect", searchParameter);
        }
    
        /// <summary>
        /// Inserts through sp_bacteriaInsert with two strings and returns the affected-row count.
        /// Any key the database generates is not returned by this method.
        /// </summary>
        public virtual int sp_bacteriaInsert(string bacterianame, string result_type)
        {
            var bacterianameParameter = bacterianame != null ?
                new ObjectParameter("bacterianame", bacterianame) :
                new ObjectParameter("bacterianame", typeof(string));
    
            var result_typeParameter = result_type != null ?
                new ObjectParameter("result_type", result_type) :
                new ObjectParameter("result_type", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_bacteriaInsert", bacterianameParameter, result_typeParameter);
        }
    
        /// <summary>
        /// Calls sp_antibioticslistDelete with inv_no and an integer sn. Passing null for either
        /// sends a typed NULL rather than skipping the argument, so the procedure always receives
        /// both parameters.
        /// </summary>
        public virtual int sp_antibioticslistDelete(string inv_no, Nullable<int> sn)
        {
            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));
    
            var snParameter = sn.HasValue ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_antibioticslistDelete", inv_noParameter, snParameter);
        }
    
        /// <summary>
        /// Calls sp_InpatientHistoryRecordDetailDelete with ipdno as the only argument. A null
        /// ipdno still runs the procedure, with a NULL integer parameter.
        /// </summary>
        public virtual int sp_InpatientHistoryRecordDetailDelete(Nullable<int> ipdno)
        {
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_InpatientHistoryRecordDetailDelete", ipdnoParameter);
        }
    
        /// <summary>
        /// Calls sp_InpatientHistoryRecordDetailInsert with two integers and two strings. Each call
        /// sends one set of values, so adding several detail rows takes one call per row. The int
        /// returned is the reported row count.
        /// </summary>
        public virtual int sp_InpatientHistoryRecordDetailInsert(Nullable<int> ipdno, Nullable<int> id, string caption, string detail)
        {
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var idParameter = id.HasValue ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(int));
    
            var captionParameter = caption != null ?
                new ObjectParameter("caption", caption) :
                new ObjectParameter("caption", typeof(string));
    
            var detailParameter = detail != null ?
                new ObjectParameter("detail", detail) :
                new ObjectParameter("detail", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_InpatientHistoryRecordDetailInsert", ipdnoParameter, idParameter, captionParameter, detailParameter);
        }
    
        /// <summary>
        /// Sends ddate as a DateTime and billtime as a plain string to
        /// sp_InpatientHistoryRecordInsert. No formatting or parsing of billtime happens here, so
        /// the caller's text reaches the procedure exactly as given. A null ddate becomes a NULL
        /// typed as DateTime.
        /// </summary>
        public virtual int sp_InpatientHistoryRecordInsert(Nullable<int> ipdno, Nullable<System.DateTime> ddate, Nullable<int> userid, string billtime)
        {
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var ddateParameter = ddate.HasValue ?
                new ObjectParameter("ddate", ddate) :
                new ObjectParameter("ddate", typeof(System.DateTime));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_InpatientHistoryRecordInsert", ipdnoParameter, ddateParameter, useridParameter, billtimeParameter);
        }
    
        /// <summary>
        /// Passes thirteen values to sp_IPAdmissionInsert, all strings except the nullable ipdno.
        /// The parameters are sent in the same order as the signature, starting with int_code5.
        /// Because twelve of them share the string type, swapping two arguments at a call site
        /// compiles silently and stores text in the wrong fields.
        /// </summary>
        public virtual int sp_IPAdmissionInsert(string int_code5, string remarks, string case_of_death, string result, string int_code1, string int_code2, string int_code3, string int_code4, Nullable<int> ipdno, string provisional_diagnosis, string final_diagnosis, string secondary_diagnosis, string operative_procedure)
        {
            var int_code5Parameter = int_code5 != null ?
                new ObjectParameter("int_code5", int_code5) :
                new ObjectParameter("int_code5", typeof(string));
    
            var remarksParameter = remarks != null ?
                new ObjectParameter("remarks", remarks) :
                new ObjectParameter("remarks", typeof(string));
    
            var case_of_deathParameter = case_of_death != null ?
                new ObjectParameter("case_of_death", case_of_death) :
                new ObjectParameter("case_of_death", typeof(string));
    
            var resultParameter = result != null ?
                new ObjectParameter("result", result) :
                new ObjectParameter("result", typeof(string));
    
            var int_code1Parameter = int_code1 != null ?
                new ObjectParameter("int_code1", int_code1) :
                new ObjectParameter("int_code1", typeof(string));
    
            var int_code2Parameter = int_code2 != null ?
                new ObjectParameter("int_code2", int_code2) :
                new ObjectParameter("int_code2", typeof(string));
    
            var int_code3Parameter = int_code3 != null ?
                new ObjectParameter("int_code3", int_code3) :
                new ObjectParameter("int_code3", typeof(string));
    
            var int_code4Parameter = int_code4 != null ?
                new ObjectParameter("int_code4", int_code4) :
                new ObjectParameter("int_code4", typeof(string));
    
            // ipdno is the only non-string value in this call, so it is the only one whose null
            // case is typed as int.
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var provisional_diagnosisParameter = provisional_diagnosis != null ?
                new ObjectParameter("provisional_diagnosis", provisional_diagnosis) :
                new ObjectParameter("provisional_diagnosis", typeof(string));
    
            var final_diagnosisParameter = final_diagnosis != null ?
                new ObjectParameter("final_diagnosis", final_diagnosis) :
                new ObjectParameter("final_diagnosis", typeof(string));
    
            var secondary_diagnosisParameter = secondary_diagnosis != null ?
                new ObjectParameter("secondary_diagnosis", secondary_diagnosis) :
                new ObjectParameter("secondary_diagnosis", typeof(string));
    
            var operative_procedureParameter = operative_procedure != null ?
                new ObjectParameter("operative_procedure", operative_procedure) :
                new ObjectParameter("operative_procedure", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_IPAdmissionInsert", int_code5Parameter, remarksParameter, case_of_deathParameter, resultParameter, int_code1Parameter, int_code2Parameter, int_code3Parameter, int_code4Parameter, ipdnoParameter, provisional_diagnosisParameter, final_diagnosisParameter, secondary_diagnosisParameter, operative_procedureParameter);
        }
    
        /// <summary>
        /// Passes fourteen observations to sp_NurseDailyRecordInsert. Pulse, resp, spo2 and temp
        /// travel as decimals, while bp_high and bp_low travel as integers. Each missing reading
        /// becomes a typed NULL, not zero, so an absent reading and a zero reading stay distinct.
        /// </summary>
        public virtual int sp_NurseDailyRecordInsert(Nullable<int> userid, string bedno, Nullable<decimal> pulse, Nullable<decimal> resp, Nullable<decimal> spo2, string observation_problem, string treatment, string initial, Nullable<System.DateTime> ddate, string billtime, Nullable<int> ipdno, Nullable<int> bp_high, Nullable<int> bp_low, Nullable<decimal> temp)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var bednoParameter = bedno != null ?
                new ObjectParameter("bedno", bedno) :
                new ObjectParameter("bedno", typeof(string));
    
            // Decimal values go through boxed as given, so any precision or scale limits are
            // applied by the database parameter, not by this code.
            var pulseParameter = pulse.HasValue ?
                new ObjectParameter("pulse", pulse) :
                new ObjectParameter("pulse", typeof(decimal));
    
            var respParameter = resp.HasValue ?
                new ObjectParameter("resp", resp) :
                new ObjectParameter("resp", typeof(decimal));
    
            var spo2Parameter = spo2.HasValue ?
                new ObjectParameter("spo2", spo2) :
                new ObjectParameter("spo2", typeof(decimal));
    
            var observation_problemParameter = observation_problem != null ?
                new ObjectParameter("observation_problem", observation_problem) :
                new ObjectParameter("observation_problem", typeof(string));
    
            var treatmentParameter = treatment != null ?
                new ObjectParameter("treatment", treatment) :
                new ObjectParameter("treatment", typeof(string));
    
            var initialParameter = initial != null ?
                new ObjectParameter("initial", initial) :
                new ObjectParameter("initial", typeof(string));
    
            var ddateParameter = ddate.HasValue ?
                new ObjectParameter("ddate", ddate) :
                new ObjectParameter("ddate", typeof(System.DateTime));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var bp_highParameter = bp_high.HasValue ?
                new ObjectParameter("bp_high", bp_high) :
                new ObjectParameter("bp_high", typeof(int));
    
            var bp_lowParameter = bp_low.HasValue ?
                new ObjectParameter("bp_low", bp_low) :
                new ObjectParameter("bp_low", typeof(int));
    
            var tempParameter = temp.HasValue ?
                new ObjectParameter("temp", temp) :
                new ObjectParameter("temp", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_NurseDailyRecordInsert", useridParameter, bednoParameter, pulseParameter, respParameter, spo2Parameter, observation_problemParameter, treatmentParameter, initialParameter, ddateParameter, billtimeParameter, ipdnoParameter, bp_highParameter, bp_lowParameter, tempParameter);
        }
    
        /// <summary>
        /// Returns the sp_NurseDailyRecordSelect rows for one ipdno. The single-enumeration and
        /// open-reader rules of ObjectResult apply, so bind or copy the result before starting
        /// another command on the same connection.
        /// </summary>
        public virtual ObjectResult<sp_NurseDailyRecordSelect_Result> sp_NurseDailyRecordSelect(Nullable<int> ipdno)
        {
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_NurseDailyRecordSelect_Result>("sp_NurseDailyRecordSelect", ipdnoParameter);
        }
    
        /// <summary>
        /// Returns the sp_Ipd_IntakeSelect rows for one ipdno. A null ipdno still runs the query,
        /// with a NULL integer parameter, rather than returning an empty result locally.
        /// </summary>
        public virtual ObjectResult<sp_Ipd_IntakeSelect_Result> sp_Ipd_IntakeSelect(Nullable<int> ipdno)
        {
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Ipd_IntakeSelect_Result>("sp_Ipd_IntakeSelect", ipdnoParameter);
        }
    
        /// <summary>
        /// Returns the sp_Ipd_OutPutSelect rows for one ipdno, with the same null handling and
        /// one-time enumeration as the intake select above.
        /// </summary>
        public virtual ObjectResult<sp_Ipd_OutPutSelect_Result> sp_Ipd_OutPutSelect(Nullable<int> ipdno)
        {
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Ipd_OutPutSelect_Result>("sp_Ipd_OutPutSelect", ipdnoParameter);
        }
    
        /// <summary>
        /// Inserts an intake entry through sp_ipd_intakeInsert. Every amount is a string, so no
        /// numeric check is made here: "250" and "abc" are both sent unchanged.
        /// </summary>
        public virtual int sp_ipd_intakeInsert(Nullable<int> ipdno, string bedno, Nullable<System.DateTime> ddate, string billtime, string oral_type, string oral_amount, string tube_type, string tube_amount, string intravenous_type, string intravenous_amount, Nullable<int> userid)
        {
            // The parameters are built, and later passed, in an order different from the
            // signature, starting with intravenous_amount. Each ObjectParameter carries its own
            // name, so reordering these blocks does not change which value each name receives.
            var intravenous_amountParameter = intravenous_amount != null ?
                new ObjectParameter("intravenous_amount", intravenous_amount) :
                new ObjectParameter("intravenous_amount", typeof(string));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            var oral_typeParameter = oral_type != null ?
                new ObjectParameter("oral_type", oral_type) :
                new ObjectParameter("oral_type", typeof(string));
    
            var oral_amountParameter = oral_amount != null ?
                new ObjectParameter("oral_amount", oral_amount) :
                new ObjectParameter("oral_amount", typeof(string));
    
            var tube_typeParameter = tube_type != null ?
                new ObjectParameter("tube_type", tube_type) :
                new ObjectParameter("tube_type", typeof(string));
    
            var tube_amountParameter = tube_amount != null ?
                new ObjectParameter("tube_amount", tube_amount) :
                new ObjectParameter("tube_amount", typeof(string));
    
            var intravenous_typeParameter = intravenous_type != null ?
                new ObjectParameter("intravenous_type", intravenous_type) :
                new ObjectParameter("intravenous_type", typeof(string));
    
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var bednoParameter = bedno != null ?
                new ObjectParameter("bedno", bedno) :
                new ObjectParameter("bedno", typeof(string));
    
            var ddateParameter = ddate.HasValue ?
                new ObjectParameter("ddate", ddate) :
                new ObjectParameter("ddate", typeof(System.DateTime));
    
            // Eleven parameters are passed. Adding an argument to the signature also needs a
            // matching ObjectParameter built above and added to this list, or the procedure never
            // receives it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ipd_intakeInsert", intravenous_amountParameter, useridParameter, billtimeParameter, oral_typeParameter, oral_amountParameter, tube_typeParameter, tube_amountParameter, intravenous_typeParameter, ipdnoParameter, bednoParameter, ddateParameter);
        }
    
        /// <summary>
        /// Inserts an output entry through sp_ipd_OutPutInsert. It takes nine values in signature
        /// order, and all measurement fields are strings passed without parsing. A null for any of
        /// them becomes a typed NULL string parameter.
        /// </summary>
        public virtual int sp_ipd_OutPutInsert(Nullable<int> ipdno, string bedno, Nullable<System.DateTime> ddate, string billtime, string urina, string suction, string vomit, string diarrhoea, Nullable<int> userid)
        {
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var bednoParameter = bedno != null ?
                new ObjectParameter("bedno", bedno) :
                new ObjectParameter("bedno", typeof(string));
    
            var ddateParameter = ddate.HasValue ?
                new ObjectParameter("ddate", ddate) :
                new ObjectParameter("ddate", typeof(System.DateTime));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            var urinaParameter = urina != null ?
                new ObjectParameter("urina", urina) :
                new ObjectParameter("urina", typeof(string));
    
            var suctionParameter = suction != null ?
                new ObjectParameter("suction", suction) :
                new ObjectParameter("suction", typeof(string));
    
            var vomitParameter = vomit != null ?
                new ObjectParameter("vomit", vomit) :
                new ObjectParameter("vomit", typeof(string));
    
            var diarrhoeaParameter = diarrhoea != null ?
                new ObjectParameter("diarrhoea", diarrhoea) :
                new ObjectParameter("diarrhoea", typeof(string));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ipd_OutPutInsert", ipdnoParameter, bednoParameter, ddateParameter, billtimeParameter, urinaParameter, suctionParameter, vomitParameter, diarrhoeaParameter, useridParameter);
        }
    
        /// <summary>
        /// Returns the sp_IPAdmissionById rows for one ipdno. The result is an ObjectResult even
        /// when the procedure yields a single row, so callers take the first element themselves and
        /// must handle an empty sequence.
        /// </summary>
        public virtual ObjectResult<sp_IPAdmissionById_Result> sp_IPAdmissionById(Nullable<int> ipdno)
        {
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_IPAdmissionById_Result>("sp_IPAdmissionById", ipdnoParameter);
        }
    
        /// <summary>
        /// Returns the sp_InpatientHistoryRecordDetailById rows for one ipdno, read lazily as the
        /// caller enumerates them.
        /// </summary>
        public virtual ObjectResult<sp_InpatientHistoryRecordDetailById_Result> sp_InpatientHistoryRecordDetailById(Nullable<int> ipdno)
        {
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_InpatientHistoryRecordDetailById_Result>("sp_InpatientHistoryRecordDetailById", ipdnoParameter);
        }
    
        /// <summary>
        /// Passes mode along with six values to sp_ReportTemplateInsertUpdate. This method does not
        /// branch on mode and does not check sn against it, so any string, including null or "", is
        /// forwarded as given.
        /// </summary>
        public virtual int sp_ReportTemplateInsertUpdate(string mode, Nullable<int> sn, Nullable<int> servid, Nullable<int> refid, string title, string report, Nullable<bool> status)
        {
            var modeParameter = mode != null ?
                new ObjectParameter("mode", mode) :
                new ObjectParameter("mode", typeof(string));
    
            var snParameter = sn.HasValue ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(int));
    
            var servidParameter = servid.HasValue ?
                new ObjectParameter("servid", servid) :
                new ObjectParameter("servid", typeof(int));
    
            var refidParameter = refid.HasValue ?
                new ObjectParameter("refid", refid) :
                new ObjectParameter("refid", typeof(int));
    
            var titleParameter = title != null ?
                new ObjectParameter("title", title) :
                new ObjectParameter("title", typeof(string));
    
            // The parameter name string is "Report" with a capital R, unlike the lowercase C#
            // argument. The string is what is sent, so it has to keep the spelling the function
            // import uses.
            var reportParameter = report != null ?
                new ObjectParameter("Report", report) :
                new ObjectParameter("Report", typeof(string));
    
            var statusParameter = status.HasValue ?
                new ObjectParameter("status", status) :
                new ObjectParameter("status", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ReportTemplateInsertUpdate", modeParameter, snParameter, servidParameter, refidParameter, titleParameter, reportParameter, statusParameter);
        }
    
        /// <summary>
        /// Returns the sp_ReportTemplateSelectById rows for an integer sn, with null sent as a NULL
        /// integer.
        /// </summary>
        public virtual ObjectResult<sp_ReportTemplateSelectById_Result> sp_ReportTemplateSelectById(Nullable<int> sn)
        {
            var snParameter = sn.HasValue ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ReportTemplateSelectById_Result>("sp_ReportTemplateSelectById", snParameter);
        }
    
        /// <summary>
        /// Returns the sp_ReportTemplateSelectByServid rows for one servid. This is the same key
        /// name that sp_ReportTemplateInsertUpdate accepts.
        /// </summary>
        public virtual ObjectResult<sp_ReportTemplateSelectByServid_Result> sp_ReportTemplateSelectByServid(Nullable<int> servid)
        {
            var servidParameter = servid.HasValue ?
                new ObjectParameter("servid", servid) :
                new ObjectParameter("servid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ReportTemplateSelectByServid_Result>("sp_ReportTemplateSelectByServid", servidParameter);
        }
    
        /// <summary>
        /// Returns the sp_TestReqSelectById rows for a string inv_no and an integer sn. It takes
        /// the same two values as sp_antibioticslistDelete, in the same order.
        /// </summary>
        public virtual ObjectResult<sp_TestReqSelectById_Result> sp_TestReqSelectById(string inv_no, Nullable<int> sn)
        {
            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));
    
            var snParameter = sn.HasValue ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_TestReqSelectById_Result>("sp_TestReqSelectById", inv_noParameter, snParameter);
        }
    
        /// <summary>
        /// Runs sp_bacteriaSelect with no parameters, so ExecuteFunction is called with only the
        /// procedure name. Each call runs a new query, and no rows are cached in this context.
        /// </summary>
        public virtual ObjectResult<sp_bacteriaSelect_Result> sp_bacteriaSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_bacteriaSelect_Result>("sp_bacteriaSelect");
        }
    
        /// <summary>
        /// Runs sp_ReportTemplateSelect with no parameters. Like every ObjectResult here, it can be
        /// enumerated only once.
        /// </summary>
        public virtual ObjectResult<sp_ReportTemplateSelect_Result> sp_ReportTemplateSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ReportTemplateSelect_Result>("sp_ReportTemplateSelect");
        }
    
        /// <summary>
        /// Inserts one antibiotics string through sp_ANTIBIOTICSInsert. The procedure name keeps
        /// the capitalization shown, because it is passed as text to ExecuteFunction.
        /// </summary>
        public virtual int sp_ANTIBIOTICSInsert(string antibiotics)
        {
            var antibioticsParameter = antibiotics != null ?
                new ObjectParameter("antibiotics", antibiotics) :
                new ObjectParameter("antibiotics", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ANTIBIOTICSInsert", antibioticsParameter);
        }
    
        /// <summary>
        /// Calls sp_AntibioticsListInsert with inv_no, servid, antibiotics and type. Three of the
        /// four are strings, so swapping antibiotics and type at a call site compiles but sends the
        /// values under the wrong names.
        /// </summary>
        public virtual int sp_AntibioticsListInsert(string inv_no, Nullable<int> servid, string antibiotics, string type)
        {
            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));
    
            var servidParameter = servid.HasValue ?
                new ObjectParameter("servid", servid) :
                new ObjectParameter("servid", typeof(int));
    
            var antibioticsParameter = antibiotics != null ?
                new ObjectParameter("antibiotics", antibiotics) :
                new ObjectParameter("antibiotics", typeof(string));
    
            var typeParameter = type != null ?
                new ObjectParameter("type", type) :
                new ObjectParameter("type", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_AntibioticsListInsert", inv_noParameter, servidParameter, antibioticsParameter, typeParameter);
        }
    
        /// <summary>
        /// Returns the sp_antibioticslistSelect rows for an inv_no and servid pair. Each argument
        /// is checked for null on its own, so one may be NULL while the other has a value.
        /// </summary>
        public virtual ObjectResult<sp_antibioticslistSelect_Result> sp_antibioticslistSelect(string inv_no, Nullable<int> servid)
        {
            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));
    
            var servidParameter = servid.HasValue ?
                new ObjectParameter("servid", servid) :
                new ObjectParameter("servid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_antibioticslistSelect_Result>("sp_antibioticslistSelect", inv_noParameter, servidParameter);
        }
    
        /// <summary>
        /// Although it takes a date range, this method returns an affected-row count, not rows. It
        /// sends sample_collect and userid as integers and init and final as DateTime values. No
        /// check is made here that init precedes final, so a reversed range reaches the procedure
        /// unchanged.
        /// </summary>
        public virtual int sp_OpdbillSampleCollectedByDate(Nullable<int> sample_collect, Nullable<System.DateTime> init, Nullable<System.DateTime> final, Nullable<int> userid)
        {
            var sample_collectParameter = sample_collect.HasValue ?
                new ObjectParameter("sample_collect", sample_collect) :
                new ObjectParameter("sample_collect", typeof(int));
    
            var initParameter = init.HasValue ?
                new ObjectParameter("init", init) :
                new ObjectParameter("init", typeof(System.DateTime));
    
            var finalParameter = final.HasValue ?
                new ObjectParameter("final", final) :
                new ObjectParameter("final", typeof(System.DateTime));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_OpdbillSampleCollectedByDate", sample_collectParameter, initParameter, finalParameter, useridParameter);
        }
    
        /// <summary>
        /// Runs sp_icdcodegroupSelect with no parameters and returns its rows as
        /// sp_icdcodegroupSelect_Result.
        /// </summary>
        public virtual ObjectResult<sp_icdcodegroupSelect_Result> sp_icdcodegroupSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_icdcodegroupSelect_Result>("sp_icdcodegroupSelect");
        }
    
        /// <summary>
        /// Runs sp_icdcodeSelect with no parameters. It is a separate call from the group select
        /// above, and nothing here combines their results.
        /// </summary>
        public virtual ObjectResult<sp_icdcodeSelect_Result> sp_icdcodeSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_icdcodeSelect_Result>("sp_icdcodeSelect");
        }
    
        /// <summary>
        /// Passes a nullable bool patho to sp_RefererSelect. There are three distinct inputs: true,
        /// false, and null, which is sent as a NULL typed as bool.
        /// </summary>
        public virtual ObjectResult<sp_RefererSelect_Result> sp_RefererSelect(Nullable<bool> patho)
        {
            var pathoParameter = patho.HasValue ?
                new ObjectParameter("patho", patho) :
                new ObjectParameter("patho", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_RefererSelect_Result>("sp_RefererSelect", pathoParameter);
        }
    
        /// <summary>
        /// Returns the sp_lens_statusSelect rows for two strings. The method does not restrict
        /// right_left or detail_type to any set of values.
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
        /// Sends ad_date as a DateTime to sp_ad2bs and returns the rows it produces. The DateTime
        /// goes through as a value, so nothing is formatted or converted here.
        /// </summary>
        public virtual ObjectResult<sp_ad2bs_Result> sp_ad2bs(Nullable<System.DateTime> ad_date)
        {
            var ad_dateParameter = ad_date.HasValue ?
                new ObjectParameter("ad_date", ad_date) :
                new ObjectParameter("ad_date", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ad2bs_Result>("sp_ad2bs", ad_dateParameter);
        }
    
        /// <summary>
        /// Sends bs_date as a string, not a DateTime, so this method does no parsing or validation.
        /// A malformed string reaches the procedure as is, and any failure surfaces from the
        /// database call.
        /// </summary>
        public virtual ObjectResult<sp_bs2ad_Result> sp_bs2ad(string bs_date)
        {
            var bs_dateParameter = bs_date != null ?
                new ObjectParameter("bs_date", bs_date) :
                new ObjectParameter("bs_date", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_bs2ad_Result>("sp_bs2ad", bs_dateParameter);
        }
    
        /// <summary>
        /// Inserts through sp_temp_eye_followup_detailInsert with the values keyed by userid. The
        /// select and delete methods below take the same userid, so rows written here can be read
        /// back or removed by userid.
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
    
            var surgery_dateParameter = surgery_date.HasValue ?
                new ObjectParameter("surgery_date", surgery_date) :
                new ObjectParameter("surgery_date", typeof(System.DateTime));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_temp_eye_followup_detailInsert", eyeParameter, icd_codeParameter, surgeryParameter, surgery_dateParameter, useridParameter);
        }
    
        /// <summary>
        /// Returns the sp_temp_eye_followup_detailSelect rows for one userid. A null userid sends a
        /// NULL integer.
        /// </summary>
        public virtual ObjectResult<sp_temp_eye_followup_detailSelect_Result> sp_temp_eye_followup_detailSelect(Nullable<int> userid)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_temp_eye_followup_detailSelect_Result>("sp_temp_eye_followup_detailSelect", useridParameter);
        }
    
        /// <summary>
        /// Calls sp_temp_eye_followup_detailDelete with userid and id. Each one is sent as NULL
        /// when absent, so one of them can be omitted without changing the call.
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
        /// Inserts a complication with a from_day to to_day range through
        /// sp_temp_eye_postoperativerecordDetailInsert. The method does not compare the two dates,
        /// so equal, reversed or one-sided ranges are all sent as given.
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
        /// Returns the sp_temp_eye_postoperativerecordDetailSelect rows for one userid, which pairs
        /// with the insert above.
        /// </summary>
        public virtual ObjectResult<sp_temp_eye_postoperativerecordDetailSelect_Result> sp_temp_eye_postoperativerecordDetailSelect(Nullable<int> userid)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_temp_eye_postoperativerecordDetailSelect_Result>("sp_temp_eye_postoperativerecordDetailSelect", useridParameter);
        }
    
        /// <summary>
        /// Calls sp_temp_eye_postoperativerecordDelete with only an integer id, unlike the
        /// follow-up delete, which also takes userid.
        /// </summary>
        public virtual int sp_temp_eye_postoperativerecordDelete(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_temp_eye_postoperativerecordDelete", idParameter);
        }
    
        /// <summary>
        /// Sends sn as a string together with userid to sp_eye_followup_detailInsert. In this group
        /// of eye methods sn is always a string, while the lab and report-template methods use an
        /// integer sn.
        /// </summary>
        public virtual int sp_eye_followup_detailInsert(string sn, Nullable<int> userid)
        {
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eye_followup_detailInsert", snParameter, useridParameter);
        }
    
        /// <summary>
        /// Passes twenty-seven values to sp_eye_followupInsert. Most are strings, so a call site
        /// can swap right-eye and left-eye values, such as sph_r and sph_l, without a compile
        /// error. Null and empty string stay distinct for every string field.
        /// </summary>
        public virtual int sp_eye_followupInsert(string sn, Nullable<int> firm, string fy, Nullable<System.DateTime> ddate, string pf, Nullable<System.DateTime> last_visit_date, string remarks, Nullable<int> userid, string billtime, string axis_l, string best_corrected_va_r, string best_corrected_va_l, string vision_with_ph_r, string vision_with_ph_l, string astigmatism, string presenting_vision_l, string sph_r, string sph_l, string cyl_r, string cyl_l, string axis_r, Nullable<int> ipdno, Nullable<int> hospid, string surgery, Nullable<System.DateTime> operation_date, Nullable<bool> wearing_glass, string presenting_vision_r)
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
    
            var pfParameter = pf != null ?
                new ObjectParameter("pf", pf) :
                new ObjectParameter("pf", typeof(string));
    
            var last_visit_dateParameter = last_visit_date.HasValue ?
                new ObjectParameter("last_visit_date", last_visit_date) :
                new ObjectParameter("last_visit_date", typeof(System.DateTime));
    
            var remarksParameter = remarks != null ?
                new ObjectParameter("remarks", remarks) :
                new ObjectParameter("remarks", typeof(string));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            // axis_l is built before the right-eye values and presenting_vision_r comes last. The
            // list sent below follows this same order, but each value is identified by its name
            // string.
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
    
            // wearing_glass null becomes a NULL typed as bool, so the procedure can tell an
            // unanswered field from false.
            var wearing_glassParameter = wearing_glass.HasValue ?
                new ObjectParameter("wearing_glass", wearing_glass) :
                new ObjectParameter("wearing_glass", typeof(bool));
    
            var presenting_vision_rParameter = presenting_vision_r != null ?
                new ObjectParameter("presenting_vision_r", presenting_vision_r) :
                new ObjectParameter("presenting_vision_r", typeof(string));
    
            // All twenty-seven parameters appear in this list. Leaving one out means the procedure
            // never receives it, because nothing fills in missing parameters on this path.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eye_followupInsert", snParameter, firmParameter, fyParameter, ddateParameter, pfParameter, last_visit_dateParameter, remarksParameter, useridParameter, billtimeParameter, axis_lParameter, best_corrected_va_rParameter, best_corrected_va_lParameter, vision_with_ph_rParameter, vision_with_ph_lParameter, astigmatismParameter, presenting_vision_lParameter, sph_rParameter, sph_lParameter, cyl_rParameter, cyl_lParameter, axis_rParameter, ipdnoParameter, hospidParameter, surgeryParameter, operation_dateParameter, wearing_glassParameter, presenting_vision_rParameter);
        }
    
        /// <summary>
        /// Returns the sp_eye_followupReport rows filtered by init, final, search and sn. Each
        /// filter is sent as NULL when absent and no date order is checked, so (null, null, "",
        /// null) sends two NULL dates, an empty search and a NULL sn.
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
        /// Runs sp_eye_locationSelect with no parameters and returns its rows.
        /// </summary>
        public virtual ObjectResult<sp_eye_locationSelect_Result> sp_eye_locationSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_eye_locationSelect_Result>("sp_eye_locationSelect");
        }
    
        /// <summary>
        /// Passes fifteen values, mostly strings, to sp_eye_postoperativerecordInsert. This method
        /// takes sn, firm, fy and ddate, as the follow-up and IOL surgery inserts do, so those four
        /// arguments keep the same types (string, int, string, DateTime) in each of those methods.
        /// </summary>
        public virtual int sp_eye_postoperativerecordInsert(string cause_va, string ant_segment, string post_segment, Nullable<int> userid, string billtime, Nullable<System.DateTime> operation_date, Nullable<int> ipdno, string eye, string surgery, string unalded, string ph, string sn, Nullable<int> firm, string fy, Nullable<System.DateTime> ddate)
        {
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
    
            // The name string "unalded" matches the C# argument exactly. The text is what gets
            // sent, so it has to keep the spelling the function import uses.
            var unaldedParameter = unalded != null ?
                new ObjectParameter("unalded", unalded) :
                new ObjectParameter("unalded", typeof(string));
    
            var phParameter = ph != null ?
                new ObjectParameter("ph", ph) :
                new ObjectParameter("ph", typeof(string));
    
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
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eye_postoperativerecordInsert", cause_vaParameter, ant_segmentParameter, post_segmentParameter, useridParameter, billtimeParameter, operation_dateParameter, ipdnoParameter, eyeParameter, surgeryParameter, unaldedParameter, phParameter, snParameter, firmParameter, fyParameter, ddateParameter);
        }
    
        /// <summary>
        /// Returns the sp_eye_postoperativerecordReport rows using the same four filters, in the
        /// same order, as the follow-up report. A call written for one compiles unchanged against
        /// the other.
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
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_eye_postoperativerecordReport_Result>("sp_eye_postoperativerecordReport", initParameter, finalParameter, searchParameter, snParameter);
        }
    
        /// <summary>
        /// Passes thirty-two values to sp_eyeIOLSurgeryRecordInsert. The five nullable bools
        /// (in_the_bag, sulcus, ac, IOL, non_IOL) are each sent independently, so this method does
        /// not enforce any combination among them.
        /// </summary>
        public virtual int sp_eyeIOLSurgeryRecordInsert(string sn, string fy, Nullable<int> firm, string sucture_material, string no_of_sutures, string others, string remarks, string complication, string iridectomy, string iOL_model, string manufacture, string power_type, string serial, string suture_type, Nullable<bool> in_the_bag, Nullable<bool> sulcus, Nullable<bool> ac, string section, string extraction, string capsulotomy, string surgery, string anesthesia_type, Nullable<int> asst_nurse, string case_no, Nullable<bool> iOL, Nullable<bool> non_IOL, Nullable<int> userid, string billtime, Nullable<System.DateTime> ddate, string pf, Nullable<int> ipdno, Nullable<int> hospid)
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
    
            var sucture_materialParameter = sucture_material != null ?
                new ObjectParameter("sucture_material", sucture_material) :
                new ObjectParameter("sucture_material", typeof(string));
    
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
    
            var iridectomyParameter = iridectomy != null ?
                new ObjectParameter("iridectomy", iridectomy) :
                new ObjectParameter("iridectomy", typeof(string));
    
            // The name string is "IOL_model" while the C# argument is iOL_model. The string is
            // what identifies the parameter, so changing the argument name alone has no effect.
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
    
            var surgeryParameter = surgery != null ?
                new ObjectParameter("surgery", surgery) :
                new ObjectParameter("surgery", typeof(string));
    
            var anesthesia_typeParameter = anesthesia_type != null ?
                new ObjectParameter("anesthesia_type", anesthesia_type) :
                new ObjectParameter("anesthesia_type", typeof(string));
    
            var asst_nurseParameter = asst_nurse.HasValue ?
                new ObjectParameter("asst_nurse", asst_nurse) :
                new ObjectParameter("asst_nurse", typeof(int));
    
            var case_noParameter = case_no != null ?
                new ObjectParameter("case_no", case_no) :
                new ObjectParameter("case_no", typeof(string));
    
            // The name string is "IOL" in capitals, taken from the function import, not from the
            // iOL argument.
            var iOLParameter = iOL.HasValue ?
                new ObjectParameter("IOL", iOL) :
                new ObjectParameter("IOL", typeof(bool));
    
            var non_IOLParameter = non_IOL.HasValue ?
                new ObjectParameter("non_IOL", non_IOL) :
                new ObjectParameter("non_IOL", typeof(bool));
    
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
    
            // All thirty-two parameters are passed in signature order. Any argument added to the
            // signature needs its ObjectParameter both built above and listed here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eyeIOLSurgeryRecordInsert", snParameter, fyParameter, firmParameter, sucture_materialParameter, no_of_suturesParameter, othersParameter, remarksParameter, complicationParameter, iridectomyParameter, iOL_modelParameter, manufactureParameter, power_typeParameter, serialParameter, suture_typeParameter, in_the_bagParameter, sulcusParameter, acParameter, sectionParameter, extractionParameter, capsulotomyParameter, surgeryParameter, anesthesia_typeParameter, asst_nurseParameter, case_noParameter, iOLParameter, non_IOLParameter, useridParameter, billtimeParameter, ddateParameter, pfParameter, ipdnoParameter, hospidParameter);
        }
    
        /// <summary>
        /// Returns the sp_EyeIOLSurgeryRecordReport rows with the shared (init, final, search, sn)
        /// argument order. The procedure name begins with a capital E, and it is passed exactly as
        /// written.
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
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_EyeIOLSurgeryRecordReport_Result>("sp_EyeIOLSurgeryRecordReport", initParameter, finalParameter, searchParameter, snParameter);
        }
    
        /// <summary>
        /// This report takes its arguments as (search, sn, init, final), unlike the other report
        /// methods, which take (init, final, search, sn). Moving the date pair to the wrong place
        /// fails to compile. Swapping search and sn compiles and sends, for example, an sn of "abc"
        /// as the search text.
        /// </summary>
        public virtual ObjectResult<sp_PreOperativeRecordReport_Result> sp_PreOperativeRecordReport(string search, string sn, Nullable<System.DateTime> init, Nullable<System.DateTime> final)
        {
            var searchParameter = search != null ?
                new ObjectParameter("search", search) :
                new ObjectParameter("search", typeof(string));
    
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            var initParameter = init.HasValue ?
                new ObjectParameter("init", init) :
                new ObjectParameter("init", typeof(System.DateTime));
    
            var finalParameter = final.HasValue ?
                new ObjectParameter("final", final) :
                new ObjectParameter("final", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_PreOperativeRecordReport_Result>("sp_PreOperativeRecordReport", searchParameter, snParameter, initParameter, finalParameter);
        }
    
        /// <summary>
        /// Runs sp_eye_typeSelect with no parameters and returns its rows lazily.
        /// </summary>
        public virtual ObjectResult<sp_eye_typeSelect_Result> sp_eye_typeSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_eye_typeSelect_Result>("sp_eye_typeSelect");
        }
    
        /// <summary>
        /// Returns the sp_Eye_Medical_RecordReport rows with the (init, final, search, sn) order
        /// shared by most of the report methods.
        /// </summary>
        public virtual ObjectResult<sp_Eye_Medical_RecordReport_Result> sp_Eye_Medical_RecordReport(Nullable<System.DateTime> init, Nullable<System.DateTime> final, string search, string sn)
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
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Eye_Medical_RecordReport_Result>("sp_Eye_Medical_RecordReport", initParameter, finalParameter, searchParameter, snParameter);
        }
    
        /// <summary>
        /// Passes twenty-six values to sp_eye_medical_recordInsert. Six nullable bools (asthamatic,
        /// diabetic, none_, cardiac, one_eyed, hypertensive) are sent independently, each true,
        /// false or a typed NULL. Nothing here enforces a combination among them.
        /// </summary>
        public virtual int sp_eye_medical_recordInsert(Nullable<int> userid, string ty, Nullable<int> location, Nullable<int> doc_id, string eye, string icd_code, string icd_description, Nullable<bool> asthamatic, Nullable<bool> diabetic, Nullable<bool> none_, string allergic, string specific_others, string billtime, Nullable<int> hospid, string base_unit, string last_unit_visit, Nullable<bool> cardiac, Nullable<bool> one_eyed, Nullable<bool> hypertensive, string fy, Nullable<int> firm, string pf, Nullable<System.DateTime> ddate, Nullable<System.DateTime> last_date, Nullable<int> ipdno, string sn)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var tyParameter = ty != null ?
                new ObjectParameter("ty", ty) :
                new ObjectParameter("ty", typeof(string));
    
            var locationParameter = location.HasValue ?
                new ObjectParameter("location", location) :
                new ObjectParameter("location", typeof(int));
    
            var doc_idParameter = doc_id.HasValue ?
                new ObjectParameter("doc_id", doc_id) :
                new ObjectParameter("doc_id", typeof(int));
    
            var eyeParameter = eye != null ?
                new ObjectParameter("eye", eye) :
                new ObjectParameter("eye", typeof(string));
    
            var icd_codeParameter = icd_code != null ?
                new ObjectParameter("icd_code", icd_code) :
                new ObjectParameter("icd_code", typeof(string));
    
            var icd_descriptionParameter = icd_description != null ?
                new ObjectParameter("icd_description", icd_description) :
                new ObjectParameter("icd_description", typeof(string));
    
            var asthamaticParameter = asthamatic.HasValue ?
                new ObjectParameter("asthamatic", asthamatic) :
                new ObjectParameter("asthamatic", typeof(bool));
    
            var diabeticParameter = diabetic.HasValue ?
                new ObjectParameter("diabetic", diabetic) :
                new ObjectParameter("diabetic", typeof(bool));
    
            var none_Parameter = none_.HasValue ?
                new ObjectParameter("none_", none_) :
                new ObjectParameter("none_", typeof(bool));
    
            var allergicParameter = allergic != null ?
                new ObjectParameter("allergic", allergic) :
                new ObjectParameter("allergic", typeof(string));
    
            var specific_othersParameter = specific_others != null ?
                new ObjectParameter("specific_others", specific_others) :
                new ObjectParameter("specific_others", typeof(string));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            var hospidParameter = hospid.HasValue ?
                new ObjectParameter("hospid", hospid) :
                new ObjectParameter("hospid", typeof(int));
    
            var base_unitParameter = base_unit != null ?
                new ObjectParameter("base_unit", base_unit) :
                new ObjectParameter("base_unit", typeof(string));
    
            var last_unit_visitParameter = last_unit_visit != null ?
                new ObjectParameter("last_unit_visit", last_unit_visit) :
                new ObjectParameter("last_unit_visit", typeof(string));
    
            var cardiacParameter = cardiac.HasValue ?
                new ObjectParameter("cardiac", cardiac) :
                new ObjectParameter("cardiac", typeof(bool));
    
            var one_eyedParameter = one_eyed.HasValue ?
                new ObjectParameter("one_eyed", one_eyed) :
                new ObjectParameter("one_eyed", typeof(bool));
    
            var hypertensiveParameter = hypertensive.HasValue ?
                new ObjectParameter("hypertensive", hypertensive) :
                new ObjectParameter("hypertensive", typeof(bool));
    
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
    
            // last_date is a separate nullable DateTime from ddate, and no order between them is
            // checked here.
            var last_dateParameter = last_date.HasValue ?
                new ObjectParameter("last_date", last_date) :
                new ObjectParameter("last_date", typeof(System.DateTime));
    
            var ipdnoParameter = ipdno.HasValue ?
                new ObjectParameter("ipdno", ipdno) :
                new ObjectParameter("ipdno", typeof(int));
    
            var snParameter = sn != null ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(string));
    
            // Each ObjectParameter in this list is identified by its name string, such as "none_",
            // so the order of the list does not decide which procedure parameter a value reaches.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_eye_medical_recordInsert", useridParameter, tyParameter, locationParameter, doc_idParameter, eyeParameter, icd_codeParameter, icd_descriptionParameter, asthamaticParameter, diabeticParameter, none_Parameter, allergicParameter, specific_othersParameter, billtimeParameter, hospidParameter, base_unitParameter, last_unit_visitParameter, cardiacParameter, one_eyedParameter, hypertensiveParameter, fyParameter, firmParameter, pfParameter, ddateParameter, last_dateParameter, ipdnoParameter, snParameter);
        }
    
        /// <summary>
        /// Returns the sp_IpdSeek rows for one search string. Null sends a NULL string and "" sends
        /// an empty one, and the two are passed through as distinct values. The result follows the
        /// same single-enumeration rule as every other ObjectResult returned here.
        /// </summary>
        public virtual ObjectResult<sp_IpdSeek_Result> sp_IpdSeek(string search)
        {
            var searchParameter = search != null ?
                new ObjectParameter("search", search) :
                new ObjectParameter("search", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_IpdSeek_Result>("sp_IpdSeek", searchParameter);
        }
    }
}
