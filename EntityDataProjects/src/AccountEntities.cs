/*
 * Wraps a set of stored procedures in an Entity Framework database-first context so the rest of
 * the program can call them as typed C# methods. Each wrapper turns every argument into a named
 * ObjectParameter. A null argument becomes a typed parameter with no value, so the database
 * receives a null of the right type. The wrapper then runs the procedure through the ObjectContext
 * under the context. Methods returning ObjectResult<T> give back rows mapped to a result class or
 * to strings, while methods returning int give back only the count the command reports. The
 * methods share no state beyond the connection the context holds, and none of them calls another.
 */
namespace EntityDataProjects
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// A context with no entity sets: all its work goes through stored-procedure function imports
    /// that the connection string's mapping metadata must declare under the exact names passed to
    /// ExecuteFunction, or the call fails at run time.
    /// </summary>
    public class AccountEntities : DbContext
    {
        /// <summary>
        /// "name=" makes Entity Framework look up the connection string called AccountEntities in
        /// the application configuration and throw if it is absent, rather than treating the text
        /// as a database name; that entry must carry the model metadata so the mapped procedures
        /// below can be found.
        /// </summary>
        public AccountEntities()
            : base("name=AccountEntities")
        {
        }
    
        /// <summary>
        /// Entity Framework calls this only when it tries to build the model from code, which
        /// happens when the connection string lacks model metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from inferring a model from classes; the model
            // must come from the mapping metadata, so a plain connection string surfaces as this
            // exception instead of an empty or wrong model.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Every argument, including limits, day counts and flags, travels as a string, so any
        /// conversion or validation happens inside the procedure, not here. The single-column
        /// string rows it returns are read from the ObjectResult, which can be enumerated only
        /// once. Arguments are positional and many share a type, so a swapped pair still compiles
        /// and only the database sees the mistake.
        /// </summary>
        public virtual ObjectResult<string> sp_accodeInsertUpdate(string mode, string ac_code, string ref_code, string sb_code, string firm, string particular, string c_person, string reg_no, string address, string telephone, string cr_limit, string sect_code, string locked, string withheld, string @fixed, string boss, string cr_days, string tds_code, string serial, string inactive, string tds, string disc, string bank_code, string bank, string paymode, string category, string supplier, string shortname, string crCard, string term, string mobileno)
        {
            // Each parameter follows this pattern: a non-null value is bound directly, while null
            // gets the typeof(string) form, which binds a database null that still has a known
            // parameter type. For example, a null mode sends a string-typed null named mode.
            var modeParameter = mode != null ?
                new ObjectParameter("mode", mode) :
                new ObjectParameter("mode", typeof(string));
    
            var ac_codeParameter = ac_code != null ?
                new ObjectParameter("ac_code", ac_code) :
                new ObjectParameter("ac_code", typeof(string));
    
            var ref_codeParameter = ref_code != null ?
                new ObjectParameter("ref_code", ref_code) :
                new ObjectParameter("ref_code", typeof(string));
    
            var sb_codeParameter = sb_code != null ?
                new ObjectParameter("sb_code", sb_code) :
                new ObjectParameter("sb_code", typeof(string));
    
            var firmParameter = firm != null ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(string));
    
            var particularParameter = particular != null ?
                new ObjectParameter("particular", particular) :
                new ObjectParameter("particular", typeof(string));
    
            var c_personParameter = c_person != null ?
                new ObjectParameter("c_person", c_person) :
                new ObjectParameter("c_person", typeof(string));
    
            var reg_noParameter = reg_no != null ?
                new ObjectParameter("reg_no", reg_no) :
                new ObjectParameter("reg_no", typeof(string));
    
            var addressParameter = address != null ?
                new ObjectParameter("address", address) :
                new ObjectParameter("address", typeof(string));
    
            var telephoneParameter = telephone != null ?
                new ObjectParameter("telephone", telephone) :
                new ObjectParameter("telephone", typeof(string));
    
            var cr_limitParameter = cr_limit != null ?
                new ObjectParameter("cr_limit", cr_limit) :
                new ObjectParameter("cr_limit", typeof(string));
    
            var sect_codeParameter = sect_code != null ?
                new ObjectParameter("sect_code", sect_code) :
                new ObjectParameter("sect_code", typeof(string));
    
            var lockedParameter = locked != null ?
                new ObjectParameter("locked", locked) :
                new ObjectParameter("locked", typeof(string));
    
            var withheldParameter = withheld != null ?
                new ObjectParameter("withheld", withheld) :
                new ObjectParameter("withheld", typeof(string));
    
            // The C# argument needs the @ escape because fixed is a keyword, but the parameter
            // name given to Entity Framework is the bare "fixed", which is what must match the
            // procedure import.
            var fixedParameter = @fixed != null ?
                new ObjectParameter("fixed", @fixed) :
                new ObjectParameter("fixed", typeof(string));
    
            var bossParameter = boss != null ?
                new ObjectParameter("boss", boss) :
                new ObjectParameter("boss", typeof(string));
    
            var cr_daysParameter = cr_days != null ?
                new ObjectParameter("cr_days", cr_days) :
                new ObjectParameter("cr_days", typeof(string));
    
            var tds_codeParameter = tds_code != null ?
                new ObjectParameter("tds_code", tds_code) :
                new ObjectParameter("tds_code", typeof(string));
    
            var serialParameter = serial != null ?
                new ObjectParameter("serial", serial) :
                new ObjectParameter("serial", typeof(string));
    
            var inactiveParameter = inactive != null ?
                new ObjectParameter("inactive", inactive) :
                new ObjectParameter("inactive", typeof(string));
    
            var tdsParameter = tds != null ?
                new ObjectParameter("tds", tds) :
                new ObjectParameter("tds", typeof(string));
    
            var discParameter = disc != null ?
                new ObjectParameter("disc", disc) :
                new ObjectParameter("disc", typeof(string));
    
            var bank_codeParameter = bank_code != null ?
                new ObjectParameter("bank_code", bank_code) :
                new ObjectParameter("bank_code", typeof(string));
    
            var bankParameter = bank != null ?
                new ObjectParameter("bank", bank) :
                new ObjectParameter("bank", typeof(string));
    
            var paymodeParameter = paymode != null ?
                new ObjectParameter("paymode", paymode) :
                new ObjectParameter("paymode", typeof(string));
    
            var categoryParameter = category != null ?
                new ObjectParameter("category", category) :
                new ObjectParameter("category", typeof(string));
    
            var supplierParameter = supplier != null ?
                new ObjectParameter("supplier", supplier) :
                new ObjectParameter("supplier", typeof(string));
    
            var shortnameParameter = shortname != null ?
                new ObjectParameter("shortname", shortname) :
                new ObjectParameter("shortname", typeof(string));
    
            // The ObjectParameter name "CrCard" differs in case from the C# argument crCard; the
            // string given here, not the argument name, is what has to match the function import's
            // parameter.
            var crCardParameter = crCard != null ?
                new ObjectParameter("CrCard", crCard) :
                new ObjectParameter("CrCard", typeof(string));
    
            var termParameter = term != null ?
                new ObjectParameter("term", term) :
                new ObjectParameter("term", typeof(string));
    
            var mobilenoParameter = mobileno != null ?
                new ObjectParameter("mobileno", mobileno) :
                new ObjectParameter("mobileno", typeof(string));
    
            // Parameters are matched to the import by name, not by position, so reordering this
            // list is harmless, but renaming any string above breaks the call. Entity Framework
            // runs the command here and hands back a result that reads rows as it is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("sp_accodeInsertUpdate", modeParameter, ac_codeParameter, ref_codeParameter, sb_codeParameter, firmParameter, particularParameter, c_personParameter, reg_noParameter, addressParameter, telephoneParameter, cr_limitParameter, sect_codeParameter, lockedParameter, withheldParameter, fixedParameter, bossParameter, cr_daysParameter, tds_codeParameter, serialParameter, inactiveParameter, tdsParameter, discParameter, bank_codeParameter, bankParameter, paymodeParameter, categoryParameter, supplierParameter, shortnameParameter, crCardParameter, termParameter, mobilenoParameter);
        }
    
        /// <summary>
        /// Looks up configuration rows for one item; a null item is sent as a string-typed database
        /// null, and any filtering on it is done by the procedure.
        /// </summary>
        public virtual ObjectResult<sp_ConfigSelect_Result> sp_ConfigSelect(string item)
        {
            var itemParameter = item != null ?
                new ObjectParameter("item", item) :
                new ObjectParameter("item", typeof(string));
    
            // The procedure's columns are mapped onto sp_ConfigSelect_Result by name as the caller
            // enumerates the result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ConfigSelect_Result>("sp_ConfigSelect", itemParameter);
        }
    
        /// <summary>
        /// Takes no arguments, so ExecuteFunction gets only the function name and every row the
        /// procedure returns comes back as sp_DistrictSelect_Result.
        /// </summary>
        public virtual ObjectResult<sp_DistrictSelect_Result> sp_DistrictSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_DistrictSelect_Result>("sp_DistrictSelect");
        }
    
        /// <summary>
        /// Nullable value types are tested with HasValue rather than against null. For example, (5,
        /// null, true) binds sbled_code 5, particular as a string-typed null and status true. The
        /// int result is the count the command reports, not the row key.
        /// </summary>
        public virtual int sp_subledgerAcCodeInsertUpdate(Nullable<int> sbled_code, string particular, Nullable<bool> status)
        {
            // The typeof(int) form keeps an unset code typed as an integer so the database null
            // still matches the procedure's integer parameter.
            var sbled_codeParameter = sbled_code.HasValue ?
                new ObjectParameter("sbled_code", sbled_code) :
                new ObjectParameter("sbled_code", typeof(int));
    
            var particularParameter = particular != null ?
                new ObjectParameter("particular", particular) :
                new ObjectParameter("particular", typeof(string));
    
            // A bool? status with no value goes out as a bool-typed null, which is different from
            // passing false.
            var statusParameter = status.HasValue ?
                new ObjectParameter("status", status) :
                new ObjectParameter("status", typeof(bool));
    
            // The non-generic ExecuteFunction maps no rows and returns only the command's reported
            // count, so any data the procedure selects is not returned here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_subledgerAcCodeInsertUpdate", sbled_codeParameter, particularParameter, statusParameter);
        }
    
        /// <summary>
        /// A null search goes out as a string-typed null; what the procedure does with null or
        /// empty text is decided in the database.
        /// </summary>
        public virtual ObjectResult<sp_SubLedgerAcCodeSelect_Result> sp_SubLedgerAcCodeSelect(string search)
        {
            var searchParameter = search != null ?
                new ObjectParameter("search", search) :
                new ObjectParameter("search", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_SubLedgerAcCodeSelect_Result>("sp_SubLedgerAcCodeSelect", searchParameter);
        }
    
        /// <summary>
        /// Writes one line of a temporary voucher. The same userid and sn values also drive
        /// sp_temp_voucherEntrySelect, sp_temp_voucherEntrySelectById and
        /// sp_temp_voucherEntryDeleteById, so the rows written here are read and removed through
        /// those keys. The amounts go through as decimals, with no checks in C#.
        /// </summary>
        public virtual int sp_temp_voucherEntryInsertUpdate(string mode, Nullable<int> sn, Nullable<int> ac_code, string naration, Nullable<decimal> rate, Nullable<decimal> debit, Nullable<decimal> credit, Nullable<decimal> fc_debit, Nullable<decimal> fc_credit, Nullable<int> userid, Nullable<int> sbled_code)
        {
            // mode is a free string, so the values the procedure accepts are not checked in C#.
            var modeParameter = mode != null ?
                new ObjectParameter("mode", mode) :
                new ObjectParameter("mode", typeof(string));
    
            var snParameter = sn.HasValue ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(int));
    
            var ac_codeParameter = ac_code.HasValue ?
                new ObjectParameter("ac_code", ac_code) :
                new ObjectParameter("ac_code", typeof(int));
    
            var narationParameter = naration != null ?
                new ObjectParameter("naration", naration) :
                new ObjectParameter("naration", typeof(string));
    
            // Each decimal argument keeps its scale as the caller passes it; a null rate, debit or
            // credit is sent as a decimal-typed null, not as zero.
            var rateParameter = rate.HasValue ?
                new ObjectParameter("rate", rate) :
                new ObjectParameter("rate", typeof(decimal));
    
            var debitParameter = debit.HasValue ?
                new ObjectParameter("debit", debit) :
                new ObjectParameter("debit", typeof(decimal));
    
            var creditParameter = credit.HasValue ?
                new ObjectParameter("credit", credit) :
                new ObjectParameter("credit", typeof(decimal));
    
            var fc_debitParameter = fc_debit.HasValue ?
                new ObjectParameter("fc_debit", fc_debit) :
                new ObjectParameter("fc_debit", typeof(decimal));
    
            var fc_creditParameter = fc_credit.HasValue ?
                new ObjectParameter("fc_credit", fc_credit) :
                new ObjectParameter("fc_credit", typeof(decimal));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var sbled_codeParameter = sbled_code.HasValue ?
                new ObjectParameter("sbled_code", sbled_code) :
                new ObjectParameter("sbled_code", typeof(int));
    
            // Returns only the reported count; any sn the procedure assigns for a new line does
            // not come back through this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_temp_voucherEntryInsertUpdate", modeParameter, snParameter, ac_codeParameter, narationParameter, rateParameter, debitParameter, creditParameter, fc_debitParameter, fc_creditParameter, useridParameter, sbled_codeParameter);
        }
    
        /// <summary>
        /// Reads the temporary voucher lines for one userid; a null userid is sent as an int-typed
        /// null.
        /// </summary>
        public virtual ObjectResult<sp_temp_voucherEntrySelect_Result> sp_temp_voucherEntrySelect(Nullable<int> userid)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_temp_voucherEntrySelect_Result>("sp_temp_voucherEntrySelect", useridParameter);
        }
    
        /// <summary>
        /// Selects by sn alone; unlike the delete wrapper, no userid is passed, so any tie to a
        /// user is left to the procedure.
        /// </summary>
        public virtual ObjectResult<sp_temp_voucherEntrySelectById_Result> sp_temp_voucherEntrySelectById(Nullable<int> sn)
        {
            var snParameter = sn.HasValue ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_temp_voucherEntrySelectById_Result>("sp_temp_voucherEntrySelectById", snParameter);
        }
    
        /// <summary>
        /// final_dt goes out as a DateTime, or as a DateTime-typed null when absent, and
        /// show_close_fy is a nullable flag. Both filters are applied by the procedure.
        /// </summary>
        public virtual ObjectResult<sp_fiscalyrSelect_Result> sp_fiscalyrSelect(Nullable<System.DateTime> final_dt, Nullable<bool> show_close_fy)
        {
            var final_dtParameter = final_dt.HasValue ?
                new ObjectParameter("final_dt", final_dt) :
                new ObjectParameter("final_dt", typeof(System.DateTime));
    
            var show_close_fyParameter = show_close_fy.HasValue ?
                new ObjectParameter("show_close_fy", show_close_fy) :
                new ObjectParameter("show_close_fy", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_fiscalyrSelect_Result>("sp_fiscalyrSelect", final_dtParameter, show_close_fyParameter);
        }
    
        /// <summary>
        /// Posts a voucher using firm, fiscal year, voucher type and number. sp_JmasterSelectMax
        /// takes the same vr_type, fy and firm values. id, vr_no, inv_no, fy, billtime and currency
        /// are strings, so their formats are not checked here.
        /// </summary>
        public virtual int sp_JbookJmasterLedgerPosting(string vr_type, Nullable<int> firm, Nullable<System.DateTime> ddate, string id, string naration, Nullable<int> userid, Nullable<bool> posted, string vr_no, string inv_no, string fy, string billtime, string currency)
        {
            var vr_typeParameter = vr_type != null ?
                new ObjectParameter("vr_type", vr_type) :
                new ObjectParameter("vr_type", typeof(string));
    
            var firmParameter = firm.HasValue ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(int));
    
            // ddate is bound as a full DateTime; any time-of-day part the caller leaves in is sent
            // along with the date.
            var ddateParameter = ddate.HasValue ?
                new ObjectParameter("ddate", ddate) :
                new ObjectParameter("ddate", typeof(System.DateTime));
    
            var idParameter = id != null ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(string));
    
            var narationParameter = naration != null ?
                new ObjectParameter("naration", naration) :
                new ObjectParameter("naration", typeof(string));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            // posted is a three-state input: true, false, or a bool-typed null when the caller
            // passes no value.
            var postedParameter = posted.HasValue ?
                new ObjectParameter("posted", posted) :
                new ObjectParameter("posted", typeof(bool));
    
            var vr_noParameter = vr_no != null ?
                new ObjectParameter("vr_no", vr_no) :
                new ObjectParameter("vr_no", typeof(string));
    
            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));
    
            var fyParameter = fy != null ?
                new ObjectParameter("fy", fy) :
                new ObjectParameter("fy", typeof(string));
    
            var billtimeParameter = billtime != null ?
                new ObjectParameter("billtime", billtime) :
                new ObjectParameter("billtime", typeof(string));
    
            var currencyParameter = currency != null ?
                new ObjectParameter("currency", currency) :
                new ObjectParameter("currency", typeof(string));
    
            // The result is only the reported count, so a caller can't tell from it which ledger
            // rows were written.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_JbookJmasterLedgerPosting", vr_typeParameter, firmParameter, ddateParameter, idParameter, narationParameter, useridParameter, postedParameter, vr_noParameter, inv_noParameter, fyParameter, billtimeParameter, currencyParameter);
        }
    
        /// <summary>
        /// Reads a maximum for one voucher type, fiscal year and firm as sp_JmasterSelectMax_Result
        /// rows. The read and any later insert are separate commands with nothing binding them
        /// here.
        /// </summary>
        public virtual ObjectResult<sp_JmasterSelectMax_Result> sp_JmasterSelectMax(string vr_type, string fy, Nullable<int> firm)
        {
            var vr_typeParameter = vr_type != null ?
                new ObjectParameter("vr_type", vr_type) :
                new ObjectParameter("vr_type", typeof(string));
    
            var fyParameter = fy != null ?
                new ObjectParameter("fy", fy) :
                new ObjectParameter("fy", typeof(string));
    
            var firmParameter = firm.HasValue ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_JmasterSelectMax_Result>("sp_JmasterSelectMax", vr_typeParameter, fyParameter, firmParameter);
        }
    
        /// <summary>
        /// Removes one temporary voucher line identified by both userid and sn. Both are nullable
        /// and sent as int-typed nulls when absent, so what a null key deletes depends on the
        /// procedure.
        /// </summary>
        public virtual int sp_temp_voucherEntryDeleteById(Nullable<int> userid, Nullable<int> sn)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var snParameter = sn.HasValue ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_temp_voucherEntryDeleteById", useridParameter, snParameter);
        }
    
        /// <summary>
        /// Unlike sp_ConfigSelect, this one maps each row to a single string value, so only one
        /// column of the procedure's output is read.
        /// </summary>
        public virtual ObjectResult<string> sp_ConfigItemSelect(string item)
        {
            var itemParameter = item != null ?
                new ObjectParameter("item", item) :
                new ObjectParameter("item", typeof(string));
    
            // The strings are read as the caller enumerates; taking the first one is up to the
            // caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("sp_ConfigItemSelect", itemParameter);
        }
    
        /// <summary>
        /// Runs the general ledger report for one account, a date range and a firm, keyed by
        /// userid, and returns only a count. Typed rows come back through
        /// sp_GeneralLedgerReportSelect, which takes only userid, so both calls must use the same
        /// userid.
        /// </summary>
        public virtual int sp_GeneralLedgerReport(Nullable<int> ac_code, Nullable<System.DateTime> init, Nullable<System.DateTime> final, Nullable<int> userid, Nullable<int> firm)
        {
            var ac_codeParameter = ac_code.HasValue ?
                new ObjectParameter("ac_code", ac_code) :
                new ObjectParameter("ac_code", typeof(int));
    
            // init and final are sent as given; no check here stops init from coming after final.
            var initParameter = init.HasValue ?
                new ObjectParameter("init", init) :
                new ObjectParameter("init", typeof(System.DateTime));
    
            var finalParameter = final.HasValue ?
                new ObjectParameter("final", final) :
                new ObjectParameter("final", typeof(System.DateTime));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var firmParameter = firm.HasValue ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(int));
    
            // Parameter order in this list doesn't affect binding, since Entity Framework matches
            // the ObjectParameter names to the import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_GeneralLedgerReport", ac_codeParameter, initParameter, finalParameter, useridParameter, firmParameter);
        }
    
        /// <summary>
        /// Reads rows keyed only by userid, so it returns whatever the matching report procedure
        /// left for that user.
        /// </summary>
        public virtual ObjectResult<sp_GeneralLedgerReportSelect_Result> sp_GeneralLedgerReportSelect(Nullable<int> userid)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_GeneralLedgerReportSelect_Result>("sp_GeneralLedgerReportSelect", useridParameter);
        }
    
        /// <summary>
        /// Like the general-ledger pair, this returns only a count, and sp_TrialBalanceDrCrSelect
        /// reads rows back by the same userid. reporttype is a plain int whose allowed values are
        /// defined only in the procedure.
        /// </summary>
        public virtual int sp_TrialBalanceDrCrReport(Nullable<int> userid, Nullable<System.DateTime> init, Nullable<System.DateTime> final, Nullable<int> firm, Nullable<int> reporttype)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var initParameter = init.HasValue ?
                new ObjectParameter("init", init) :
                new ObjectParameter("init", typeof(System.DateTime));
    
            var finalParameter = final.HasValue ?
                new ObjectParameter("final", final) :
                new ObjectParameter("final", typeof(System.DateTime));
    
            var firmParameter = firm.HasValue ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(int));
    
            var reporttypeParameter = reporttype.HasValue ?
                new ObjectParameter("reporttype", reporttype) :
                new ObjectParameter("reporttype", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_TrialBalanceDrCrReport", useridParameter, initParameter, finalParameter, firmParameter, reporttypeParameter);
        }
    
        /// <summary>
        /// Returns the debit and credit trial balance rows for one userid as
        /// sp_TrialBalanceDrCrSelect_Result.
        /// </summary>
        public virtual ObjectResult<sp_TrialBalanceDrCrSelect_Result> sp_TrialBalanceDrCrSelect(Nullable<int> userid)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_TrialBalanceDrCrSelect_Result>("sp_TrialBalanceDrCrSelect", useridParameter);
        }
    
        /// <summary>
        /// Takes two extra nullable flags, opening and ledger, on top of the firm, date range,
        /// userid and reporttype inputs; each missing flag is sent as a bool-typed null, not false.
        /// Rows come back through sp_TrialBalanceReportSelect for the same userid.
        /// </summary>
        public virtual int sp_TrialBalanceReport(Nullable<bool> opening, Nullable<bool> ledger, Nullable<int> firm, Nullable<System.DateTime> init, Nullable<System.DateTime> final, Nullable<int> userid, Nullable<int> reporttype)
        {
            var openingParameter = opening.HasValue ?
                new ObjectParameter("opening", opening) :
                new ObjectParameter("opening", typeof(bool));
    
            var ledgerParameter = ledger.HasValue ?
                new ObjectParameter("ledger", ledger) :
                new ObjectParameter("ledger", typeof(bool));
    
            var firmParameter = firm.HasValue ?
                new ObjectParameter("firm", firm) :
                new ObjectParameter("firm", typeof(int));
    
            var initParameter = init.HasValue ?
                new ObjectParameter("init", init) :
                new ObjectParameter("init", typeof(System.DateTime));
    
            var finalParameter = final.HasValue ?
                new ObjectParameter("final", final) :
                new ObjectParameter("final", typeof(System.DateTime));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var reporttypeParameter = reporttype.HasValue ?
                new ObjectParameter("reporttype", reporttype) :
                new ObjectParameter("reporttype", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_TrialBalanceReport", openingParameter, ledgerParameter, firmParameter, initParameter, finalParameter, useridParameter, reporttypeParameter);
        }
    
        /// <summary>
        /// Reads rows for one userid; results are streamed as enumerated and can be walked only
        /// once.
        /// </summary>
        public virtual ObjectResult<sp_TrialBalanceReportSelect_Result> sp_TrialBalanceReportSelect(Nullable<int> userid)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_TrialBalanceReportSelect_Result>("sp_TrialBalanceReportSelect", useridParameter);
        }
    
        /// <summary>
        /// Lists users matching search; a null search goes out as a string-typed null.
        /// </summary>
        public virtual ObjectResult<sp_UserlistSelect_Result> sp_UserlistSelect(string search)
        {
            var searchParameter = search != null ?
                new ObjectParameter("search", search) :
                new ObjectParameter("search", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_UserlistSelect_Result>("sp_UserlistSelect", searchParameter);
        }
    
        /// <summary>
        /// Inserts or updates a user record in one call with 29 arguments. Most flags are bool?,
        /// but several, such as ipdcredit, gencredit, salreturn and opensales, are int? and refund
        /// is byte?, so their nulls go out with those types.
        /// </summary>
        public virtual int sp_UserlistInsertUpdate(string mode, Nullable<int> userid, string username, string password, string department, Nullable<bool> logedin, Nullable<int> dpId, Nullable<bool> discount, Nullable<bool> c_PRICE, Nullable<bool> supervisor, string sTATUS, Nullable<bool> opdcredit, Nullable<bool> blocklastyr, Nullable<int> sessionId, Nullable<int> ipdcredit, Nullable<int> gencredit, Nullable<int> salreturn, Nullable<int> opensales, Nullable<decimal> userPharmaDisc, Nullable<int> user_inv_return, Nullable<int> rEFID, Nullable<byte> refund, Nullable<decimal> opddisc, Nullable<bool> sample_collection, Nullable<bool> testresult, Nullable<bool> verify, Nullable<bool> report, Nullable<bool> setup, string loginid)
        {
            var modeParameter = mode != null ?
                new ObjectParameter("mode", mode) :
                new ObjectParameter("mode", typeof(string));
    
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("password", password) :
                new ObjectParameter("password", typeof(string));
    
            var departmentParameter = department != null ?
                new ObjectParameter("department", department) :
                new ObjectParameter("department", typeof(string));
    
            var logedinParameter = logedin.HasValue ?
                new ObjectParameter("logedin", logedin) :
                new ObjectParameter("logedin", typeof(bool));
    
            // The ObjectParameter name "DpId" keeps the import's casing, while the C# argument is
            // dpId.
            var dpIdParameter = dpId.HasValue ?
                new ObjectParameter("DpId", dpId) :
                new ObjectParameter("DpId", typeof(int));
    
            var discountParameter = discount.HasValue ?
                new ObjectParameter("discount", discount) :
                new ObjectParameter("discount", typeof(bool));
    
            // Bound as "C_PRICE", matching the import's upper-case name; the lower-case first
            // letter of the argument doesn't change binding.
            var c_PRICEParameter = c_PRICE.HasValue ?
                new ObjectParameter("C_PRICE", c_PRICE) :
                new ObjectParameter("C_PRICE", typeof(bool));
    
            var supervisorParameter = supervisor.HasValue ?
                new ObjectParameter("supervisor", supervisor) :
                new ObjectParameter("supervisor", typeof(bool));
    
            // STATUS is a string, not a flag, so its accepted values are set by the procedure.
            var sTATUSParameter = sTATUS != null ?
                new ObjectParameter("STATUS", sTATUS) :
                new ObjectParameter("STATUS", typeof(string));
    
            var opdcreditParameter = opdcredit.HasValue ?
                new ObjectParameter("opdcredit", opdcredit) :
                new ObjectParameter("opdcredit", typeof(bool));
    
            var blocklastyrParameter = blocklastyr.HasValue ?
                new ObjectParameter("blocklastyr", blocklastyr) :
                new ObjectParameter("blocklastyr", typeof(bool));
    
            var sessionIdParameter = sessionId.HasValue ?
                new ObjectParameter("SessionId", sessionId) :
                new ObjectParameter("SessionId", typeof(int));
    
            var ipdcreditParameter = ipdcredit.HasValue ?
                new ObjectParameter("ipdcredit", ipdcredit) :
                new ObjectParameter("ipdcredit", typeof(int));
    
            var gencreditParameter = gencredit.HasValue ?
                new ObjectParameter("gencredit", gencredit) :
                new ObjectParameter("gencredit", typeof(int));
    
            var salreturnParameter = salreturn.HasValue ?
                new ObjectParameter("salreturn", salreturn) :
                new ObjectParameter("salreturn", typeof(int));
    
            var opensalesParameter = opensales.HasValue ?
                new ObjectParameter("opensales", opensales) :
                new ObjectParameter("opensales", typeof(int));
    
            var userPharmaDiscParameter = userPharmaDisc.HasValue ?
                new ObjectParameter("UserPharmaDisc", userPharmaDisc) :
                new ObjectParameter("UserPharmaDisc", typeof(decimal));
    
            var user_inv_returnParameter = user_inv_return.HasValue ?
                new ObjectParameter("user_inv_return", user_inv_return) :
                new ObjectParameter("user_inv_return", typeof(int));
    
            var rEFIDParameter = rEFID.HasValue ?
                new ObjectParameter("REFID", rEFID) :
                new ObjectParameter("REFID", typeof(int));
    
            // byte? maps to a tiny integer: a value such as 1 goes out as a byte, and no value
            // goes out as a byte-typed null.
            var refundParameter = refund.HasValue ?
                new ObjectParameter("refund", refund) :
                new ObjectParameter("refund", typeof(byte));
    
            var opddiscParameter = opddisc.HasValue ?
                new ObjectParameter("opddisc", opddisc) :
                new ObjectParameter("opddisc", typeof(decimal));
    
            var sample_collectionParameter = sample_collection.HasValue ?
                new ObjectParameter("sample_collection", sample_collection) :
                new ObjectParameter("sample_collection", typeof(bool));
    
            var testresultParameter = testresult.HasValue ?
                new ObjectParameter("testresult", testresult) :
                new ObjectParameter("testresult", typeof(bool));
    
            var verifyParameter = verify.HasValue ?
                new ObjectParameter("verify", verify) :
                new ObjectParameter("verify", typeof(bool));
    
            var reportParameter = report.HasValue ?
                new ObjectParameter("report", report) :
                new ObjectParameter("report", typeof(bool));
    
            var setupParameter = setup.HasValue ?
                new ObjectParameter("setup", setup) :
                new ObjectParameter("setup", typeof(bool));
    
            var loginidParameter = loginid != null ?
                new ObjectParameter("loginid", loginid) :
                new ObjectParameter("loginid", typeof(string));
    
            // Returns only the reported count, so the caller can't tell insert from update, or
            // learn a new userid, from this result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_UserlistInsertUpdate", modeParameter, useridParameter, usernameParameter, passwordParameter, departmentParameter, logedinParameter, dpIdParameter, discountParameter, c_PRICEParameter, supervisorParameter, sTATUSParameter, opdcreditParameter, blocklastyrParameter, sessionIdParameter, ipdcreditParameter, gencreditParameter, salreturnParameter, opensalesParameter, userPharmaDiscParameter, user_inv_returnParameter, rEFIDParameter, refundParameter, opddiscParameter, sample_collectionParameter, testresultParameter, verifyParameter, reportParameter, setupParameter, loginidParameter);
        }
    }
}
