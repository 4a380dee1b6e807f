/*
 * Entity Framework context that opens its database through the connection string named
 * LabWebEntities and exposes three stored procedures as typed methods. Each wrapper turns its .NET
 * arguments into ObjectParameter objects and passes them to the underlying ObjectContext's
 * ExecuteFunction, which it reaches by casting the context to IObjectContextAdapter. The select
 * wrapper returns rows shaped as sp_LabWebReportUploadSelect_Result. The two write wrappers return
 * the integer that ExecuteFunction reports. The methods keep no state between calls apart from the
 * context itself.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace EntityDataProjects
{
    public class LabWebEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look up the connection string by that key in the
        /// application configuration. It fails if no entry with that name exists, instead of
        /// treating the text as a database name.
        /// </summary>
        public LabWebEntities()
            : base("name=LabWebEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building a model by code-first
            // conventions. The model has to come from the metadata named in the connection string,
            // so reaching this line means that metadata was not supplied.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Runs sp_LabWebReportUploadSelect with no parameters. The returned ObjectResult reads
        /// rows as it is enumerated and can be enumerated only once, so a caller that needs a
        /// second pass should copy it into a list first.
        /// </summary>
        public virtual ObjectResult<sp_LabWebReportUploadSelect_Result> sp_LabWebReportUploadSelect()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_LabWebReportUploadSelect_Result>("sp_LabWebReportUploadSelect");
        }

        /// <summary>
        /// Forwards all twenty arguments to sp_LabDetailInsertUpdate without validating or
        /// defaulting them. Null becomes a typed database NULL, but zero, false and "" are sent as
        /// real values: sn = 0 gives ObjectParameter("sn", 0), while sn = null gives
        /// ObjectParameter("sn", typeof(int)) with no value.
        /// </summary>
        public virtual int sp_LabDetailInsertUpdate(string mode, Nullable<int> sn, Nullable<int> servid, string particular, string sex, string minvalue, string maxvalue, string unit, Nullable<int> datatype, Nullable<double> minday, Nullable<double> maxday, string remarks, Nullable<bool> age, Nullable<int> serial, Nullable<int> lab_params_check, string detail, Nullable<int> range, string result, Nullable<bool> inactive, string specialrange)
        {
            // The value constructor takes the parameter's type from the value itself, which a null
            // cannot supply, so the null branch names the type explicitly.
            var modeParameter = mode != null ?
                new ObjectParameter("mode", mode) :
                new ObjectParameter("mode", typeof(string));

            var snParameter = sn.HasValue ?
                new ObjectParameter("sn", sn) :
                new ObjectParameter("sn", typeof(int));

            var servidParameter = servid.HasValue ?
                new ObjectParameter("servid", servid) :
                new ObjectParameter("servid", typeof(int));

            var particularParameter = particular != null ?
                new ObjectParameter("particular", particular) :
                new ObjectParameter("particular", typeof(string));

            var sexParameter = sex != null ?
                new ObjectParameter("sex", sex) :
                new ObjectParameter("sex", typeof(string));

            var minvalueParameter = minvalue != null ?
                new ObjectParameter("minvalue", minvalue) :
                new ObjectParameter("minvalue", typeof(string));

            var maxvalueParameter = maxvalue != null ?
                new ObjectParameter("maxvalue", maxvalue) :
                new ObjectParameter("maxvalue", typeof(string));

            var unitParameter = unit != null ?
                new ObjectParameter("unit", unit) :
                new ObjectParameter("unit", typeof(string));

            var datatypeParameter = datatype.HasValue ?
                new ObjectParameter("datatype", datatype) :
                new ObjectParameter("datatype", typeof(int));

            // minday and maxday are doubles, so fractions such as 0.5 pass through unchanged, and
            // the null branch keeps the type as double.
            var mindayParameter = minday.HasValue ?
                new ObjectParameter("minday", minday) :
                new ObjectParameter("minday", typeof(double));

            var maxdayParameter = maxday.HasValue ?
                new ObjectParameter("maxday", maxday) :
                new ObjectParameter("maxday", typeof(double));

            var remarksParameter = remarks != null ?
                new ObjectParameter("remarks", remarks) :
                new ObjectParameter("remarks", typeof(string));

            var ageParameter = age.HasValue ?
                new ObjectParameter("age", age) :
                new ObjectParameter("age", typeof(bool));

            var serialParameter = serial.HasValue ?
                new ObjectParameter("serial", serial) :
                new ObjectParameter("serial", typeof(int));

            var lab_params_checkParameter = lab_params_check.HasValue ?
                new ObjectParameter("lab_params_check", lab_params_check) :
                new ObjectParameter("lab_params_check", typeof(int));

            var detailParameter = detail != null ?
                new ObjectParameter("detail", detail) :
                new ObjectParameter("detail", typeof(string));

            var rangeParameter = range.HasValue ?
                new ObjectParameter("range", range) :
                new ObjectParameter("range", typeof(int));

            var resultParameter = result != null ?
                new ObjectParameter("result", result) :
                new ObjectParameter("result", typeof(string));

            var inactiveParameter = inactive.HasValue ?
                new ObjectParameter("inactive", inactive) :
                new ObjectParameter("inactive", typeof(bool));

            var specialrangeParameter = specialrange != null ?
                new ObjectParameter("specialrange", specialrange) :
                new ObjectParameter("specialrange", typeof(string));

            // Each ObjectParameter name must match the function import's parameter of that name.
            // The int returned is ExecuteFunction's rows-affected count, not an id produced by the
            // procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_LabDetailInsertUpdate", modeParameter, snParameter, servidParameter, particularParameter, sexParameter, minvalueParameter, maxvalueParameter, unitParameter, datatypeParameter, mindayParameter, maxdayParameter, remarksParameter, ageParameter, serialParameter, lab_params_checkParameter, detailParameter, rangeParameter, resultParameter, inactiveParameter, specialrangeParameter);
        }

        /// <summary>
        /// Same pattern with seven values. The ObjectParameter string "telehone" is what binds to
        /// the function import, so that string must stay as it is, while the C# parameter name can
        /// change freely.
        /// </summary>
        public virtual int sp_LabWebReportUploadInsert(Nullable<int> hospid, string inv_no, string pname, string address, string telehone, string password, string filenames)
        {
            var hospidParameter = hospid.HasValue ?
                new ObjectParameter("hospid", hospid) :
                new ObjectParameter("hospid", typeof(int));

            var inv_noParameter = inv_no != null ?
                new ObjectParameter("inv_no", inv_no) :
                new ObjectParameter("inv_no", typeof(string));

            var pnameParameter = pname != null ?
                new ObjectParameter("pname", pname) :
                new ObjectParameter("pname", typeof(string));

            var addressParameter = address != null ?
                new ObjectParameter("address", address) :
                new ObjectParameter("address", typeof(string));

            var telehoneParameter = telehone != null ?
                new ObjectParameter("telehone", telehone) :
                new ObjectParameter("telehone", typeof(string));

            var passwordParameter = password != null ?
                new ObjectParameter("password", password) :
                new ObjectParameter("password", typeof(string));

            var filenamesParameter = filenames != null ?
                new ObjectParameter("filenames", filenames) :
                new ObjectParameter("filenames", typeof(string));

            // A null hospid reaches the procedure as NULL. LabWebFunction's own hospid is a
            // non-nullable int, so calls from there always carry a value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_LabWebReportUploadInsert", hospidParameter, inv_noParameter, pnameParameter, addressParameter, telehoneParameter, passwordParameter, filenamesParameter);
        }
    }
}
