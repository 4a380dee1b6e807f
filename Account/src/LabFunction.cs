/*
 * Wraps the lab module's stored procedures in static calls that pass values straight through as
 * named parameters. Writes go through DapperHelper.ExecuteStoredProcedure with a DynamicParameters
 * bag and return nothing. Most reads go through CommonDataAccess and return a DataTable. Others
 * use Dapper to map rows onto the nested row classes, or open the shared
 * DatabaseConnection.DataBase connection and copy the first row into a small struct. Many
 * procedures come as a plain and a "New" pair; the New one usually also sends a user id. One
 * method copies a JPEG chosen in a file dialog into a local folder.
 */
using Account.Helpers;
using Account.Models;
using Dapper;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TableType;
using System.Drawing.Printing;


/// <summary>
/// The class holds no fields. Every call reaches the database on its own, so callers control order:
/// for example a per-user temporary set is written by one call and read back by a separate select
/// call.
/// </summary>
internal static class LabFunction
{
    /// <summary>
    /// ddate goes to Dapper as a DateTime, so it arrives as a date value rather than text.
    /// filenames is sent as one string, so any joining or splitting of several names is left to the
    /// caller and the procedure.
    /// </summary>
    public static void sp_patientFileUploadInsert(int hospid, DateTime ddate, int userid, string filenames)
        {
        var p = new DynamicParameters();
         p.Add("@hospid", hospid);
        p.Add("@ddate", ddate);
        p.Add("@userid", userid);
        p.Add("@filenames", filenames);

        DapperHelper.ExecuteStoredProcedure
      ("sp_patientFileUploadInsert", p);
    }
    /// <summary>
    /// Copies one user-picked JPEG to C:\MINENIA\ under save_filename plus ".jpg". For example
    /// "1234" becomes C:\MINENIA\1234.jpg. If the dialog is cancelled, nothing is copied and
    /// nothing is reported. File errors from CreateDirectory or File.Copy are not caught and reach
    /// the caller.
    /// </summary>
    public static void imagesave(string save_filename)
    {

        OpenFileDialog open_file_dialog = new OpenFileDialog();
        // The filter text is a label and a pattern separated by '|', so the dialog lists only
        // *.jpg files.
        open_file_dialog.Filter = "Jpeg (*.jpg)|*.jpg";
       string fileName = "";

    
        // ShowDialog blocks until the user closes the dialog. WinForms file dialogs need an STA
        // thread, so this must run on the UI thread.
        DialogResult openfiledialog_ret = open_file_dialog.ShowDialog();
        if (openfiledialog_ret == DialogResult.OK)
        {
            fileName = open_file_dialog.FileName;
        
            string sourceFile = open_file_dialog.FileName;
            // The folder name differs only in letter case from the one used in the copy path
            // below. Windows paths are case-insensitive, so both refer to the same folder.
            string destinationFolder = @"C:\minenia\";

                //getting the full path of our file
                string path = Path.Combine(@"C:\MINENIA\", save_filename+ ".jpg");

                //creating a directory
                Directory.CreateDirectory(destinationFolder);
                // The third argument, true, overwrites an existing file of that name. A second
                // upload for the same key replaces the first image.
                File.Copy(sourceFile, path, true);

            if (Directory.Exists(sourceFile))
            {


                string[] files = System.IO.Directory.GetFiles(sourceFile);

                foreach (string s1 in files)
                {
                     fileName = Path.GetFileName(s1);
                   path = Path.Combine(destinationFolder, fileName);
                    File.Copy(s1, path, true);

                }
            }
        }
    }
    /// <summary>
    /// init and final are sent as strings, so their format is whatever the procedure parses. userid
    /// is a string here, while grpid is an int. Nothing is returned; sp_Temp_labreportEntrySelect
    /// below reads a similarly named procedure.
    /// </summary>
    public static void sp_Temp_labreportEntryInsert(string init, string final, string userid, int grpid)
    {
        var p = new DynamicParameters();
        p.Add("@init", init);
        p.Add("@final", final);
        p.Add("@userid", userid);
     
        p.Add("@grpid", grpid);
        DapperHelper.ExecuteStoredProcedure
          ("sp_Temp_labreportEntryInsert", p);
    }
    /// <summary>
    /// Sends the same values as sp_Temp_labreportEntryInsert plus servid, to the separate "New"
    /// procedure.
    /// </summary>
    public static void sp_Temp_labreportEntryInsertNew(string init, string final, string userid, int grpid,int servid)
        {
            var p = new DynamicParameters();
            p.Add("@init", init);
            p.Add("@final", final);
            p.Add("@userid", userid);

            p.Add("@grpid", grpid);
            p.Add("@servid", servid);

        DapperHelper.ExecuteStoredProcedure
          ("sp_Temp_labreportEntryInsertNew", p);
    }

    /// <summary>
    /// All three values, including servid, are sent as strings. Any conversion to numeric keys
    /// happens inside the procedure.
    /// </summary>
    public static void sp_opdrecVerfiedUpdateById(string inv_no, string servid, string userid)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@servid", servid);
        p.Add("@userid", userid);


        DapperHelper.ExecuteStoredProcedure
          ("sp_opdrecVerfiedUpdateById", p);
    }

    /// <summary>
    /// Sends the same three parameters as the verified update, but to the "done" procedure.
    /// </summary>
    public static void sp_opdrecDoneUpdateById(string inv_no, string servid, string userid)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@servid", servid);
        p.Add("@userid", userid);
        DapperHelper.ExecuteStoredProcedure
          ("sp_opdrecDoneUpdateById", p);
    }
    /// <summary>
    /// Same parameters as sp_opdrecDoneUpdateById; only the procedure name differs.
    /// </summary>
    public static void sp_opdrecDoneUpdateByIdNew(string inv_no, string servid, string userid)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@servid", servid);
        p.Add("@userid", userid);
        DapperHelper.ExecuteStoredProcedure
          ("sp_opdrecDoneUpdateByIdNew", p);
    }
    /// <summary>
    /// Takes no servid, so the procedure receives only the invoice and the user.
    /// </summary>
    public static void sp_opdrecDoneAllUpdateById(string inv_no, string userid)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@userid", userid);

        DapperHelper.ExecuteStoredProcedure
          ("sp_opdrecDoneAllUpdateById", p);
    }
    /// <summary>
    /// Same two parameters as sp_opdrecDoneAllUpdateById, sent to the "New" procedure.
    /// </summary>
    public static void sp_opdrecDoneAllUpdateByIdNew(string inv_no, string userid)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@userid", userid);

        DapperHelper.ExecuteStoredProcedure
          ("sp_opdrecDoneAllUpdateByIdNew", p);
    }
    /// <summary>
    /// Adds grpid as an int, giving the procedure a group to narrow the invoice-wide update.
    /// </summary>
    public static void sp_opdrecDoneAllUpdateById1(string inv_no, string userid, int grpid)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@userid", userid);
        p.Add("@grpid", grpid);


        DapperHelper.ExecuteStoredProcedure
          ("sp_opdrecDoneAllUpdateById1", p);
    }
    /// <summary>
    /// Same three parameters as sp_opdrecDoneAllUpdateById1, sent to the "New" procedure.
    /// </summary>
    public static void sp_opdrecDoneAllUpdateById1New(string inv_no, string userid, int grpid)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@userid", userid);
        p.Add("@grpid", grpid);


        DapperHelper.ExecuteStoredProcedure
          ("sp_opdrecDoneAllUpdateById1New", p);
    }
    /// <summary>
    /// The note text is sent as given. A null testnote is passed on to Dapper unchanged, and the
    /// procedure decides what it means.
    /// </summary>
    public static void sp_OpdrecTestNoteUpdate(string inv_no, string servid, string testnote)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@servid", servid);
        p.Add("@testnote", testnote);

        DapperHelper.ExecuteStoredProcedure
          ("sp_OpdrecTestNoteUpdate", p);
    }
    /// <summary>
    /// Unlike the plain version, userid here is an int and is added after the note.
    /// </summary>
    public static void sp_OpdrecTestNoteUpdateNew(string inv_no, string servid, string testnote,int userid)
        {
            var p = new DynamicParameters();
            p.Add("@inv_no", inv_no);
            p.Add("@servid", servid);
            p.Add("@testnote", testnote);
        p.Add("@userid", userid);
        DapperHelper.ExecuteStoredProcedure
          ("sp_OpdrecTestNoteUpdateNew", p);
    }
    /// <summary>
    /// fieldname travels as a parameter value, not as SQL text built here. How it picks what to
    /// update is up to the procedure.
    /// </summary>
    public static void sp_TestReqRemarksUpdate(string inv_no, string sn, string remarks, string fieldname)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@sn", sn);
        p.Add("@remarks", remarks);
        p.Add("@fieldname", fieldname);
        DapperHelper.ExecuteStoredProcedure
          ("sp_TestReqRemarksUpdate", p);
    }
    /// <summary>
    /// Same as sp_TestReqRemarksUpdate plus an int userid for the "New" procedure.
    /// </summary>
    public static void sp_TestReqRemarksUpdateNew(string inv_no, string sn, string remarks, string fieldname,int userid)
        {
            var p = new DynamicParameters();
            p.Add("@inv_no", inv_no);
            p.Add("@sn", sn);
            p.Add("@remarks", remarks);
            p.Add("@fieldname", fieldname);
            p.Add("@userid", userid);
        DapperHelper.ExecuteStoredProcedure
          ("sp_TestReqRemarksUpdateNew", p);
    }
    /// <summary>
    /// Sends only the invoice and the footer text; no user is recorded by this call.
    /// </summary>
    public static void sp_OpdbillFootNoteUpdate(string inv_no, string footer)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@footer", footer);
     

        DapperHelper.ExecuteStoredProcedure
          ("sp_OpdbillFootNoteUpdate", p);
    }
    public static void sp_OpdbillFootNoteUpdateNew(string inv_no, string footer,int userid)
        {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@footer", footer);
        p.Add("@userid", DatabaseConnection.gUserid);

        DapperHelper.ExecuteStoredProcedure
          ("sp_OpdbillFootNoteUpdateNew", p);
    }
    /// <summary>
    /// forcely is optional. Callers that omit it send 0, and callers pass another value to take a
    /// different path in the procedure.
    /// </summary>
    public static void sp_OpdrecReportedByUpdate(string inv_no, string userid, int forcely = 0)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@userid", userid);
        p.Add("@forcely", forcely);


        DapperHelper.ExecuteStoredProcedure
          ("sp_OpdrecReportedByUpdate", p);
    }
    /// <summary>
    /// Parameters bind by name, so the order of the Add calls (flag before sn) does not have to
    /// match the argument order. All seven values, including result_id and servid, go as strings.
    /// </summary>
    public static void sp_TestReqQueryUpdate(string result, string inv_no, string sn, string flag, string result_id, string servid, string fieldname)
    {
        var p = new DynamicParameters();
        p.Add("@result", result);
        p.Add("@inv_no", inv_no);
        p.Add("@flag", flag);
        p.Add("@sn", sn);
        p.Add("@result_id", result_id);
        p.Add("@servid", servid);
        p.Add("@fieldname", fieldname);
   
        DapperHelper.ExecuteStoredProcedure
            ("sp_TestReqQueryUpdate", p);
    }
    /// <summary>
    /// Adds an int userid to the seven values of sp_TestReqQueryUpdate.
    /// </summary>
    public static void sp_TestReqQueryUpdateNew(string result, string inv_no, string sn, string flag, string result_id, string servid, string fieldname,int userid)
        {
            var p = new DynamicParameters();
            p.Add("@result", result);
            p.Add("@inv_no", inv_no);
            p.Add("@flag", flag);
            p.Add("@sn", sn);
            p.Add("@result_id", result_id);
            p.Add("@servid", servid);
            p.Add("@fieldname", fieldname);
        p.Add("@userid", userid);
        DapperHelper.ExecuteStoredProcedure
            ("sp_TestReqQueryUpdateNew", p);
    }
    public static void sp_TestReqQueryUpdate1(string result, string inv_no, string sn, string flag, string result_id, string servid, string fieldname)
    {
        var p = new DynamicParameters();
        p.Add("@result", result);
        p.Add("@inv_no", inv_no);
        p.Add("@flag", flag);
        p.Add("@sn", sn);
        p.Add("@result_id", result_id);
        p.Add("@servid", servid);
        p.Add("@fieldname", fieldname);
         p.Add("@done", 0);

        DapperHelper.ExecuteStoredProcedure
          ("sp_TestReqQueryUpdate1", p);
    }
    public static void sp_TestReqQueryUpdate1New(string result, string inv_no, string sn, string flag, string result_id, string servid, string fieldname,int userid)
        {
            var p = new DynamicParameters();
            p.Add("@result", result);
            p.Add("@inv_no", inv_no);
            p.Add("@flag", flag);
            p.Add("@sn", sn);
            p.Add("@result_id", result_id);
            p.Add("@servid", servid);
            p.Add("@fieldname", fieldname);
            p.Add("@done", 0);
        p.Add("@userid", userid);
        DapperHelper.ExecuteStoredProcedure
          ("sp_TestReqQueryUpdate1New", p);
    }
    /// <summary>
    /// Keyed by invoice and user. It starts the user's sample-collection entries that the update
    /// and select calls below work on.
    /// </summary>
    public static void sp_temp_testreqSampleCollectInsert(string inv_no, string userid)
    {
        var p = new DynamicParameters();
        p.Add("@userid", userid);
        p.Add("@inv_no", inv_no);
     
        DapperHelper.ExecuteStoredProcedure
            ("sp_temp_testreqSampleCollectInsert", p);
    }
    /// <summary>
    /// fy, firm and sample_date are strings, so the date's text format must be one the procedure
    /// accepts.
    /// </summary>
    public static void sp_sample_collectionInsert(string fy,string firm, string inv_no, string undostatus,string sample_date,string userid)
    {
        var p = new DynamicParameters();
        p.Add("@fy", fy);
        p.Add("@firm", firm);
        p.Add("@inv_no", inv_no);
        p.Add("@undostatus", undostatus);
        p.Add("@sample_date", sample_date);
        p.Add("@userid", userid);
        
        DapperHelper.ExecuteStoredProcedure
            ("sp_sample_collectionInsert", p);
    }
    /// <summary>
    /// Addresses one row by sn for the given user. selected is a string flag passed through as is.
    /// </summary>
    public static void sp_temp_testreqSampleCollectUpdate(string sn, string userid,string selected)
    {
        var p = new DynamicParameters();
        p.Add("@userid", userid);
        p.Add("@sn", sn);
        p.Add("@selected", selected);
        DapperHelper.ExecuteStoredProcedure
        ("sp_temp_testreqSampleCollectUpdate", p);
    }
    /// <summary>
    /// Only the user id is sent, so the procedure has no invoice or row key to go by beyond that
    /// user.
    /// </summary>
    public static void sp_opdrecSampleCollectedUPdate(string userid)
    {
        var p = new DynamicParameters() ;
        p.Add("@userid", userid);
 

        DapperHelper.ExecuteStoredProcedure
            ("sp_opdrecSampleCollectedUPdate", p);
    }
    /// <summary>
    /// Reverses collection for one sn of an invoice. tag is passed through for the procedure to
    /// branch on.
    /// </summary>
    public static void sp_opdrecSampleCollectedReverseUPdate(string inv_no, string sn,string tag)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@sn", sn);
        p.Add("@tag", tag);


        DapperHelper.ExecuteStoredProcedure
            ("sp_opdrecSampleCollectedReverseUPdate", p);
    }
    /// <summary>
    /// hospid and ddate are sent as strings, unlike sp_patientFileUploadInsert, which sends a
    /// DateTime.
    /// </summary>
    public static void sp_TestReqInsertLabdetailById(string sn, string inv_no, string hospid, string ddate)
    {
        var p = new DynamicParameters();
        p.Add("@sn", sn);
        p.Add("@inv_no", inv_no);
        p.Add("@hospid", hospid);
        p.Add("@ddate", ddate);
        DapperHelper.ExecuteStoredProcedure
            ("sp_TestReqInsertLabdetailById", p);
    }
    /// <summary>
    /// The Add order here (sn first) differs from the argument order, which has no effect because
    /// binding is by name.
    /// </summary>
    public static void sp_service_format_testDirectInsertById(string inv_no, string servid, string sn)
    {
        var p = new DynamicParameters();
        p.Add("@sn", sn);
        p.Add("@inv_no", inv_no);
        p.Add("@servid", servid);
        DapperHelper.ExecuteStoredProcedure
            ("sp_service_format_testDirectInsertById", p);
    }
    /// <summary>
    /// Only servid is sent, so the procedure has no narrower key than the service.
    /// </summary>
    public static void sp_ServiceFormatDelete(string servid)
    {
        var p = new DynamicParameters();
        p.Add("@servid", servid);
        DapperHelper.ExecuteStoredProcedure
            ("sp_ServiceFormatDelete", p);
    }
    /// <summary>
    /// Sends one row's worth of text: four notes, remarks and title, plus serial as a string.
    /// </summary>
    public static void sp_ServiceFormatInsert(string serial, string servid, string note1, string note2, string note3, string note4, string remarks, string title)
    {
        var p = new DynamicParameters();
        p.Add("@serial", serial);
        p.Add("@servid", servid);
        p.Add("@note1", note1);
        p.Add("@note2", note2);
        p.Add("@note3", note3);
        p.Add("@note4", note4);
        p.Add("@remarks", remarks);
        p.Add("@title", title);

        DapperHelper.ExecuteStoredProcedure
            ("sp_ServiceFormatInsert", p);
    }
    /// <summary>
    /// Deletes by sn alone.
    /// </summary>
    public static void sp_LabDetailDelete(string sn)
    {
        var p = new DynamicParameters();
        p.Add("@sn", sn);

        DapperHelper.ExecuteStoredProcedure
            ("sp_LabDetailDelete", p);
    }
    /// <summary>
    /// Sends 22 values; mode is passed through for the procedure to branch on. Every value except
    /// child is a string, so limits such as MINVALUE "3.5" go as text and any numeric conversion
    /// happens in SQL. child goes as a boolean.
    /// </summary>
    public static void sp_LabDetailInsertUpdate(string mode, string sn, string servid, string PARTICULAR, string SEX, string MINVALUE, string MAXVALUE, string UNIT, string DATATYPE, string MINDAY, string MAXDAY, string REMARKS, string AGE, string serial, string LAB_PARAMS_CHECK, string detail, string range, string result, string inactive, string specialrange, string ref_code,bool child)
    {
        var p = new DynamicParameters();
        p.Add("@mode", mode);
        p.Add("@sn", sn);
        p.Add("@servid", servid);
        p.Add("@PARTICULAR", PARTICULAR);
        p.Add("@SEX", SEX);
        p.Add("@MINVALUE", MINVALUE);
        p.Add("@MAXVALUE", MAXVALUE);
        p.Add("@UNIT", UNIT);
        p.Add("@DATATYPE", DATATYPE);
        p.Add("@MINDAY", MINDAY);
        p.Add("@MAXDAY", MAXDAY);
        p.Add("@REMARKS", REMARKS);
        p.Add("@AGE", AGE);
        p.Add("@serial", serial);
        p.Add("@LAB_PARAMS_CHECK", LAB_PARAMS_CHECK);
        p.Add("@detail", detail);
        p.Add("@range", range);
        p.Add("@result", result);
        p.Add("@inactive", inactive);
        p.Add("@specialrange", specialrange);
        p.Add("@ref_code", ref_code);

        p.Add("@child", child);

        DapperHelper.ExecuteStoredProcedure
            ("sp_LabDetailInsertUpdate", p);
    }
    /// <summary>
    /// CommonDataAccess builds the command and runs it into a DataTable. AddWithValue infers the
    /// SQL type from the C# value, so both string arguments go as nvarchar.
    /// </summary>
    public static DataTable sp_temp_testreqSampleCollectSelect(string userid, string selected)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_temp_testreqSampleCollectSelect";
        // A CommandTimeout of 0 tells ADO.NET to wait without limit, so a slow procedure blocks
        // the calling thread until it finishes. Every CommonDataAccess reader in this class sets
        // it the same way.
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@userid", userid);
        command.Parameters.AddWithValue("@selected", selected);

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// No parameters; returns the whole result set of the procedure.
    /// </summary>
    public static DataTable sp_datatype1()
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_datatype1";
        command.CommandTimeout = 0;

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// inactive is a string filter passed beside servid. Callers choose its value, and the
    /// procedure applies it.
    /// </summary>
    public static DataTable sp_labdetailByServid(string servid, string inactive)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_labdetailByServid";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@servid", servid);
        command.Parameters.AddWithValue("@inactive", inactive);

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Returns the format rows for one servid, read back after the format delete and insert calls
    /// above.
    /// </summary>
    public static DataTable sp_ServiceFormatSelect(string servid)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_ServiceFormatSelect";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@servid", servid);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Same parameters as sp_temp_testreqSampleCollectSelect, but calls the "Collected" procedure.
    /// </summary>
    public static DataTable sp_temp_testreqSampleCollectedSelect(string userid, string selected)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_temp_testreqSampleCollectedSelect";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@userid", userid);
        command.Parameters.AddWithValue("@selected", selected);

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// No parameters; returns the full result set.
    /// </summary>
    public static DataTable sp_datatypeSelect()
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_datatypeSelect";
        command.CommandTimeout = 0;

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    public static IEnumerable sp_RefererSelect(string patho)
    {
        return DapperHelper
                .QueryStoredProcedure<EntityDataProjects.sp_RefererSelect_Result>
                ("sp_RefererSelect",
                    new
                    {
                        patho = patho
                    }
                    ).ToList();
    }
    /// <summary>
    /// Returns the referer rows for one user id sent as a string.
    /// </summary>
    public static DataTable sp_RefererUserlist(string userid)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_RefererUserlist";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@userid", userid);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Looks up by refid sent as a string.
    /// </summary>
    public static DataTable sp_RefererById(string refid)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_RefererById";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@refid", refid);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Returns the rows for one servid.
    /// </summary>
    public static DataTable sp_service_formatSelectByServid(string servid)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_service_formatSelectByServid";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@servid", servid);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// search and patho both go as strings. Whether an empty search matches everything is decided
    /// by the procedure.
    /// </summary>
    public static DataTable sp_ServiceSelect(string search,string patho)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_ServiceSelect";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@search", search);
        command.Parameters.AddWithValue("@patho", patho);

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Combines a servid and a search string.
    /// </summary>
    public static DataTable sp_labdetailSelect(string servid, string search)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_labdetailSelect";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@servid", servid);
        command.Parameters.AddWithValue("@search", search);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Looks up by id sent as a string.
    /// </summary>
    public static DataTable sp_datatype1SelectById(string id)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_datatype1SelectById";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@id", id);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// The user id is not an argument; it is read from DatabaseConnection.gUserid at call time and
    /// sent as text. The result therefore follows whoever the global user is when the call runs.
    /// </summary>
    public static DataTable sp_Temp_labreportEntrySelect(string search,int er)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_Temp_labreportEntrySelect";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@search", search);
        command.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
        command.Parameters.AddWithValue("@er", er);

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Returns the group rows for one invoice.
    /// </summary>
    public static DataTable sp_OpdrecLabGroupSelectById(string inv_no)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_OpdrecLabGroupSelectById";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@inv_no", inv_no);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Query&lt;object&gt; gives Dapper's dynamic rows rather than a typed class. Callers reach
    /// columns by name at run time, and a misspelt column shows up only then.
    /// </summary>
    public static IEnumerable sp_antibioticslistSelect(string inv_no, string servid)
    {
        return DapperHelper
                .QueryStoredProcedure<object>
                ("sp_antibioticslistSelect",
                    new
                    {
                        inv_no = inv_no,
                        servid = servid
                    }
                    ).ToList();
    }
    /// <summary>
    /// Returns the rows for one id.
    /// </summary>
    public static DataTable sp_refrence_range_labdetailSelect(string id)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_refrence_range_labdetailSelect";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@id", id);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// No parameters; returns the full result set.
    /// </summary>
    public static DataTable sp_SampleSourceSelect()
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_SampleSourceSelect";
        command.CommandTimeout = 0;

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Passes null for parameters, since the procedure takes none. The helper's sequence is
    /// returned as is, without the ToList its neighbours add.
    /// </summary>
    public static IEnumerable<LAB_MACHINE> sp_LAB_MACHINESelect()
    {
        return DapperHelper
                .QueryStoredProcedure<LAB_MACHINE>
                ("sp_LAB_MACHINESelect", null);
    }
    /// <summary>
    /// No parameters; returns the full result set.
    /// </summary>
    public static DataTable sp_UnitsSelect()
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_UnitsSelect";
        command.CommandTimeout = 0;

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Reads a per-user temporary set, keyed by invoice and the string user id.
    /// </summary>
    public static DataTable sp_OpdrecLabGroupTempSelectById(string inv_no, string userid)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_OpdrecLabGroupTempSelectById";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@inv_no", inv_no);
        command.Parameters.AddWithValue("@userid", userid);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Takes only userid, so the procedure has no narrower key than the user.
    /// </summary>
    public static void sp_OpdrecLabGroupTempDeleteById(string userid)
    {
        var p = new DynamicParameters();
        p.Add("@userid", userid);

        DapperHelper.ExecuteStoredProcedure
            ("sp_OpdrecLabGroupTempDeleteById", p);
    }

    /// <summary>
    /// Deletes by id alone; a later sp_refrence_range_labdetailInsert call can add rows for that id
    /// again.
    /// </summary>
    public static void sp_refrence_range_labdetailDelete(string id)
    {
        var p = new DynamicParameters();
        p.Add("@id", id);
    

        DapperHelper.ExecuteStoredProcedure
            ("sp_refrence_range_labdetailDelete", p);
    }
    /// <summary>
    /// Every value, including minvalue, maxvalue and serial, is sent as a string.
    /// </summary>
    public static void sp_refrence_range_labdetailInsert(string servid,string id, string minvalue,string maxvalue,string caption,string serial)
    {
        var p = new DynamicParameters();
        p.Add("@servid", servid);
        p.Add("@id", id);
        p.Add("@minvalue", minvalue);
        p.Add("@maxvalue", maxvalue);
        p.Add("@caption", caption);
        p.Add("@serial", serial);

        DapperHelper.ExecuteStoredProcedure
            ("sp_refrence_range_labdetailInsert", p);
    }
    /// <summary>
    /// Same shape as sp_refrence_range_labdetailInsert, plus sn and inv_no to tie the range to one
    /// test entry of an invoice.
    /// </summary>
    public static void sp_refrence_range_detailInsert(string sn,string inv_no, string servid, string id, string minvalue, string maxvalue, string caption, string serial)
    {
        var p = new DynamicParameters();
        p.Add("@sn", sn);
        p.Add("@inv_no", inv_no);
        p.Add("@servid", servid);
        p.Add("@id", id);
        p.Add("@minvalue", minvalue);
        p.Add("@maxvalue", maxvalue);
        p.Add("@caption", caption);
        p.Add("@serial", serial);

        DapperHelper.ExecuteStoredProcedure
            ("sp_refrence_range_detailInsert", p);
    }
    /// <summary>
    /// type is a string passed through beside the antibiotic text.
    /// </summary>
    public static void sp_AntibioticsListInsert(string inv_no, string servid, string antibiotics, string type)
    {
        var p = new DynamicParameters();
        p.Add("@inv_no", inv_no);
        p.Add("@servid", servid);
        p.Add("@antibiotics", antibiotics);
        p.Add("@type", type);

        DapperHelper.ExecuteStoredProcedure
            ("sp_AntibioticsListInsert", p);
    }
    /// <summary>
    /// grpid is a string here, whereas several other calls take it as an int. SQL Server converts
    /// it at the procedure boundary, and a non-numeric value fails there.
    /// </summary>
    public static void sp_tempTestReqReportInsertByGrpid(string grpid,string userid)
        {
            var p = new DynamicParameters();
            p.Add("@userid", userid);
            p.Add("@grpid", grpid);
 
        DapperHelper.ExecuteStoredProcedure
            ("sp_tempTestReqReportInsertByGrpid", p);
    }
    /// <summary>
    /// Maps rows onto sp_OpdrecLabSelectById_dt and returns a typed List. grpid is a string while
    /// servid is an int.
    /// </summary>
    public static List<sp_OpdrecLabSelectById_dt> sp_OpdrecLabSelectById(string inv_no, string grpid, int servid)
    {
        return DapperHelper
                .QueryStoredProcedure<sp_OpdrecLabSelectById_dt>
                ("sp_OpdrecLabSelectById", // pass SP name
                    new
                    {
                        inv_no = inv_no,
                        grpid = grpid,
                        servid = servid
                    }
                    ).ToList();
    }
    /// <summary>
    /// Returns the sample-number rows for one invoice.
    /// </summary>
    public static DataTable sp_OpdrecSampleNo(string inv_no)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_OpdrecSampleNo";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@inv_no", inv_no);
        
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Narrows the invoice rows to one sample_no sent as a string.
    /// </summary>
    public static DataTable sp_OpdrecDetailBySampleNo(string inv_no, string sample_no)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_OpdrecDetailBySampleNo";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@inv_no", inv_no);
        command.Parameters.AddWithValue("@sample_no", sample_no);

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Same untyped-row mapping as sp_antibioticslistSelect, filtered by a search string.
    /// </summary>
    public static IEnumerable sp_antibioticsSelect(string search)
    {
        return DapperHelper
                .QueryStoredProcedure<object>
                ("sp_antibioticsSelect",
                    new
                    {
                        search = search
                       
                    }
                    ).ToList();
    }
    /// <summary>
    /// Sends the invoice and the user id as strings and returns nothing.
    /// </summary>
    public static void sp_TestReqAllById(string inv_no, string userid)
    {
        var p = new DynamicParameters();
        p.Add("@userid", userid);
        p.Add("@inv_no", inv_no);

        DapperHelper.ExecuteStoredProcedure
            ("sp_TestReqAllById", p);
    }
    /// <summary>
    /// Takes only userid, so the procedure has no narrower key than the user.
    /// </summary>
    public static void sp_tempTestReqReportDelete(string userid)
    {
        var p = new DynamicParameters();
 
        p.Add("@userid", userid);

        DapperHelper.ExecuteStoredProcedure
            ("sp_tempTestReqReportDelete", p);
    }
    /// <summary>
    /// Adds one servid for the given user.
    /// </summary>
    public static void sp_tempTestReqReportInsert(string servid, string userid)
    {
        var p = new DynamicParameters();
        p.Add("@servid", servid);
        p.Add("@userid", userid);
     
        DapperHelper.ExecuteStoredProcedure
            ("sp_tempTestReqReportInsert", p);
    }
    /// <summary>
    /// fieldname is a value passed to the procedure, next to the remarks text and the row keys
    /// inv_no and sn.
    /// </summary>
    public static void sp_service_format_testUpdateByFieldId(string remarks, string fieldname, string inv_no, string sn)
    {
        var p = new DynamicParameters();
        p.Add("@remarks", remarks);
        p.Add("@fieldname", fieldname);

        p.Add("@inv_no", inv_no);
        p.Add("@sn", sn);

        DapperHelper.ExecuteStoredProcedure
            ("sp_service_format_testUpdateByFieldId", p);
    }
    /// <summary>
    /// formatted is sent as a string even though the row classes below hold formatted as bool. The
    /// procedure converts it.
    /// </summary>
    public static void sp_DeleteTestReqServiceFormatTestbyId(string formatted, string inv_no, string sn, string userid)
    {
        var p = new DynamicParameters();
        p.Add("@formatted", formatted);
        p.Add("@inv_no", inv_no);

        p.Add("@sn", sn);
        p.Add("@userid", userid);
    
        DapperHelper.ExecuteStoredProcedure
            ("sp_DeleteTestReqServiceFormatTestbyId", p);
    }
    public static void sp_ServiceFootNoteUpdate(string footnote, string method, string servid, string formatted, string lines, string source,bool imageupload,string machinname)
    {
        var p = new DynamicParameters();
        p.Add("@footnote", footnote);
        p.Add("@method", method);

        p.Add("@servid", servid);
        p.Add("@formatted", formatted);
        p.Add("@lines", lines);
        p.Add("@source", source);

        p.Add("@imageupload", imageupload);
        p.Add("@machinename", machinname);

        DapperHelper.ExecuteStoredProcedure
            ("sp_ServiceFootNoteUpdate", p);
    }
    /// <summary>
    /// grpid and servid are ints, and the user comes from the global DatabaseConnection.gUserid as
    /// text.
    /// </summary>
    public static DataTable sp_temp_TestReqReportEntrySelect(int grpid, int servid)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_temp_TestReqReportEntrySelect";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
        command.Parameters.AddWithValue("@grpid",grpid);
        command.Parameters.AddWithValue("@servid", servid);
      
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Same global-user source as sp_temp_TestReqReportEntrySelect, with no other filter.
    /// </summary>
    public static DataTable sp_temp_TestReqReportEntrySelectByUserid()
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_temp_TestReqReportEntrySelectByUserid";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
     

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Here userid is an explicit int argument rather than the global user. Rows map onto
    /// TestReqReportTempSelect by column name.
    /// </summary>
    public static List<TestReqReportTempSelect> sp_temp_TestReqReportEntrySelectByUseridGrpid(int userid,int grpid)
    {
        return DapperHelper
                .QueryStoredProcedure<TestReqReportTempSelect>
                ("sp_temp_TestReqReportEntrySelectByUseridGrpid", // pass SP name
                    new
                    {
                        userid = userid, 
                        grpid = grpid
                    }
                    ).ToList();
    }
    /// <summary>
    /// Runs through the reader path, so the caller gets whatever result set the procedure returns;
    /// an empty table if it returns none.
    /// </summary>
    public static DataTable sp_OpdbillPathologistUpdate(string pathologist,string inv_no,string fieldname)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_OpdbillPathologistUpdate";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@pathologist", pathologist);
        command.Parameters.AddWithValue("@inv_no", inv_no);
        command.Parameters.AddWithValue("@fieldname", fieldname);

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Same reader path as sp_OpdbillPathologistUpdate, with all four values, including ids, sent
    /// as strings.
    /// </summary>
    public static DataTable sp_opdrecPathologistUpdate(string pathologist_id, string inv_no, string fieldname,string userid)  
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_opdrecPathologistUpdate";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@pathologist_id", pathologist_id);
        command.Parameters.AddWithValue("@inv_no", inv_no);
        command.Parameters.AddWithValue("@fieldname", fieldname);
        command.Parameters.AddWithValue("@userid", userid);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Typed counterpart of sp_opdrecPathologistUpdate: pathologist_id and userid are ints, grpid
    /// is added, and nothing is returned.
    /// </summary>
    public static void sp_opdrecPathologistUpdate1(int pathologist_id, string inv_no, string fieldname, int userid,int grpid)
    {
        var p = new DynamicParameters();
        p.Add("@pathologist_id", pathologist_id);
        p.Add("@inv_no", inv_no);
        p.Add("@fieldname", fieldname);
        p.Add("@userid", userid);
        p.Add("@grpid", grpid);
          DapperHelper.ExecuteStoredProcedure
              ("sp_opdrecPathologistUpdate1", p);
    }
    public static List< sp_userlist2refererById_dt> sp_userlist2refererById(int refid, int userid)
        {
            return DapperHelper
                .QueryStoredProcedure<sp_userlist2refererById_dt> 
                ("sp_userlist2refererById", // pass SP name
                    new
                    {
                        refid = refid,
                        userid = userid,
                    }
                    ).ToList();
    }
    /// <summary>
    /// Returns the rows for one invoice and servid, both sent as strings.
    /// </summary>
    public static DataTable sp_TestReqSelectQueryById(string inv_no, string servid)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_TestReqSelectQueryById";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@inv_no", inv_no);
        command.Parameters.AddWithValue("@servid", servid);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Dapper fills public fields as well as properties by matching column names, so these field
    /// names must match the columns of sp_LabDetailSelectById. All fields are strings except child.
    /// </summary>
    public class LabDetail_dt
    {
        public string sn;
        public string servid;
        public string PARTICULAR ;
        public string servname;
        public string SEX ;
        public string MINVALUE ;
        public string MAXVALUE;
        public string UNIT;
        public string DATATYPE ;
        public string MINDAY ;
        public string MAXDAY ;
        public string REMARKS ;
        public string AGE ;
        public string serial ;
        public string LAB_PARAMS_CHECK ;
        public string detail ;
        public string range ;
        public string result ;
        public string specialrange ;
        public string inactive ;
        public string ref_code ;
        public string minmonth ;
        public string minyear ;
        public string maxmonth ;
        public string maxyear ;
        /// <summary>
        /// Unlike tblLabDetail.child, which is a string, this is a bool.
        /// </summary>
        public bool child;
    }

    /// <summary>
    /// Row shape for sp_OpdrecLabSelectById. Properties are matched to result columns by name, and
    /// a column with no matching property is ignored.
    /// </summary>
    public class sp_OpdrecLabSelectById_dt
    {
        public string sample_no { get; set; }
        public int sn { get; set; }
        public int servid { get; set; }
        public bool done { get; set; }
        public string servname { get; set; }
        public bool formatted { get; set; }
        public int lines { get; set; }
        public int serial { get; set; }
        public string sample_date { get; set; }
        public bool sample_collected { get; set; }
        public string sample_username { get; set; }
        public bool resulted { get; set; }
        public string result_username { get; set; }
        public bool verified { get; set; }
        public string verify_username { get; set; }
 
        public string result { get; set; }
        public int cnt { get; set; }
        public bool reported { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a row without a report time cannot carry null here.
        /// </summary>
        public DateTime report_datetime { get; set; }
    }
    /// <summary>
    /// Row shape for sp_temp_TestReqReportEntrySelectByUseridGrpid. The result must name its first
    /// key column sn1 for it to land in sn1.
    /// </summary>
    public class TestReqReportTempSelect
    {
        public int sn1 { get; set; }
        public int servid { get; set; }
        public string servname { get; set; }
        public int serial { get; set; }
        public string particular { get; set; }
        public string result { get; set; }
        public string minvalue { get; set; }
        public string maxvalue { get; set; }
        public int datatype { get; set; }
        public int userid { get; set; }
        public string unit { get; set; }
        public string remarks { get; set; }
       
        public bool title { get; set; }
        public bool formatted { get; set; }
        public int lines { get; set; }
        public string method { get; set; }
        public int master_servid { get; set; }
  
        public bool done { get; set; }
        public int lab_params_check { get; set; }
      
        public int setupserial { get; set; }
        public string specialrange { get; set; }
        public bool tag { get; set; }
        public int grpid { get; set; }
        public int servidserial { get; set; }
        public int id { get; set; }
        public bool imageupload { get; set; }
       
    }
    /// <summary>
    /// Row shape for sp_userlist2refererById, holding one referer-to-user link.
    /// </summary>
    public class sp_userlist2refererById_dt
    {
        public int refid { get; set; }
        public int userid { get; set; }
    }
    /// <summary>
    /// Filled by sp_OpdbillById and sp_MemberByHospId from the first result row. As a struct it is
    /// copied on assignment, so a caller changing a copy does not change the returned value.
    /// </summary>
    public struct tblOpdbillById
    {
        public string hospid;
        public string pname;
        public string address;
        public string telephone;
        public string email;
        public string age;
        public string ageYMD;
        public string labno;
        public string sex;
        public string ddate;
        public string bs_date;
        public string pathologist;
        public string technician;
        public string assistant;
        public string referer;
    }
    /// <summary>
    /// Same field names as LabDetail_dt, except that child is a string here instead of a bool.
    /// </summary>
    public struct tblLabDetail
    {
        public string sn;
        public string servid;
        public string PARTICULAR;
        public string servname;
        public string SEX;
        public string MINVALUE;
        public string MAXVALUE;
        public string UNIT;
        public string DATATYPE;
        public string MINDAY;
        public string MAXDAY;
        public string REMARKS;
        public string AGE;
        public string serial;
        public string LAB_PARAMS_CHECK;
        public string detail;
        public string range;
        public string result;
        public string specialrange;
        public string inactive;
        public string ref_code;
        public string minmonth;
        public string minyear;
        public string maxmonth;
        public string maxyear;
        public string child;
    }
    /// <summary>
    /// sample_collected, search and the init/final pair all go as strings.
    /// </summary>
    public static DataTable sp_OpdrecSampleCollected(string sample_collected, string search,string init,string final)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_OpdrecSampleCollected";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@sample_collected", sample_collected);
        command.Parameters.AddWithValue("@search", search);
        command.Parameters.AddWithValue("@init", init);
        command.Parameters.AddWithValue("@final", final);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Same as sp_OpdrecSampleCollected plus a firm filter, which can come from
    /// sp_countercontrolSelectById.
    /// </summary>
    public static DataTable sp_OpdrecSampleCollectedFirm(string sample_collected, string search, string init, string final,string firm)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_OpdrecSampleCollectedFirm";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@sample_collected", sample_collected);
        command.Parameters.AddWithValue("@search", search);
        command.Parameters.AddWithValue("@init", init);
        command.Parameters.AddWithValue("@final", final);
        command.Parameters.AddWithValue("@firm", firm);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// No parameters; returns the full result set.
    /// </summary>
    public static DataTable sp_FirmActiveSelect()
    { 
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_FirmActiveSelect";
        command.CommandTimeout = 0;

        return CommonDataAccess.ExecuteReaderCommand(command);
    }

    /// <summary>
    /// Filled by sp_countercontrolSelectById. firm stays null when the procedure returns no row.
    /// </summary>
    public struct tblCounterControl
    {
        public string firm;
     
    }
    /// <summary>
    /// Filled by sp_OpdRecTestNote.
    /// </summary>
    public struct tblOpdrec
    {
        public string testnote;
    }

    /// <summary>
    /// Returns the rows for one invoice.
    /// </summary>
    public static DataTable sp_OpdrecSampleCollectedSelect(string inv_no)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_OpdrecSampleCollectedSelect";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@inv_no", inv_no);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Same invoice key, but calls the group-level procedure.
    /// </summary>
    public static DataTable sp_OpdrecSampleCollectedGroupSelect(string inv_no)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_OpdrecSampleCollectedGroupSelect";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@inv_no", inv_no);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Filters by hospid and a sample_collect flag, both sent as strings.
    /// </summary>
    public static DataTable sp_OpdbillSampleCollectedById(string hospid, string sample_collect)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_OpdbillSampleCollectedById";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@hospid", hospid);
        command.Parameters.AddWithValue("@sample_collect", sample_collect);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Same as sp_OpdbillSampleCollectedById, but keyed by invoice number.
    /// </summary>
    public static DataTable sp_OpdbillSampleCollectedByInvNo(string inv_no, string sample_collect)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_OpdbillSampleCollectedByInvNo";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@inv_no", inv_no);
        command.Parameters.AddWithValue("@sample_collect", sample_collect);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Writes rows for the init/final range and the user, read back through
    /// sp_temp_OpdbillSampleCollectedByDateSelect.
    /// </summary>
    public static void sp_OpdbillSampleCollectedByDate(string sample_collect, string init,string final, string userid)
    {
        var p = new DynamicParameters();
        p.Add("@sample_collect", sample_collect);
        p.Add("@init",init);
        p.Add("@final", final);
        p.Add("@userid", userid);

        DapperHelper.ExecuteStoredProcedure
            ("sp_OpdbillSampleCollectedByDate", p);
    }
    /// <summary>
    /// Here userid is an argument rather than the global user, with a search string and an int er.
    /// </summary>
    public static DataTable sp_temp_OpdbillSampleCollectedByDateSelect(string userid, string search,int er)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_temp_OpdbillSampleCollectedByDateSelect";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@search", search);
        command.Parameters.AddWithValue("@userid", userid);
        command.Parameters.AddWithValue("@er", er);
        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Returns the rows for one invoice.
    /// </summary>
    public static DataTable sp_ServiceListByInvoice(string inv_no)
    {
        var command = CommonDataAccess.CreateDBCommand();
        command.CommandText = "sp_ServiceListByInvoice";
        command.CommandTimeout = 0;

        command.Parameters.AddWithValue("@inv_no", inv_no);

        return CommonDataAccess.ExecuteReaderCommand(command);
    }
    /// <summary>
    /// Filled by sp_OpdBillBarcodeSelect from the first returned row.
    /// </summary>
    public struct tblOpdBillBarcodeSelect
    {
        public string barcode;
        public string inv_no;
        public string hospid;
        public string pname;
        public string sex;
        public string age;
        public string ymd;
        public string groupname;
        public string grpid;
        public string servname;
      
    }
    /// <summary>
    /// Reads only the first row into the struct and ignores any further rows. A SQL NULL becomes ""
    /// through DBNull.ToString. If no row comes back, every field stays null. A column name missing
    /// from the result makes the DataRow indexer throw.
    /// </summary>
    public static tblOpdbillById sp_OpdbillById(string inv_no)
    {
        // Uses the shared DatabaseConnection.DataBase connection, not one created here. The next
        // lines open and close that shared object.
        SqlCommand sqlCommand = DatabaseConnection.DataBase.CreateCommand();
        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
        sqlCommand.CommandText = "sp_OpdbillById";
        sqlCommand.Parameters.AddWithValue("@inv_no", inv_no);
        // Open is called without a state check, and SqlConnection.Open throws if the connection is
        // already open, so the shared connection must be closed on entry.
        sqlCommand.Connection.Open();
        DataTable dt = new DataTable();
        try
        {
            var reader = sqlCommand.ExecuteReader();
            // Load buffers the whole result in memory, so the finally block can close the
            // connection before any field is read.
            dt.Load(reader);
        }
        finally
        {
            // Runs even when ExecuteReader or Load throws, so the shared connection is not left
            // open after a failed read.
            sqlCommand.Connection.Close();
        }
        tblOpdbillById tblOpdbillById = new tblOpdbillById();
        if (dt.Rows.Count > 0)
        {
            tblOpdbillById.hospid = dt.Rows[0]["hospid"].ToString();
            tblOpdbillById.pname = dt.Rows[0]["pname"].ToString();
            tblOpdbillById.address = dt.Rows[0]["address"].ToString();
            tblOpdbillById.telephone = dt.Rows[0]["telephone"].ToString();
            tblOpdbillById.email = dt.Rows[0]["email"].ToString();
            tblOpdbillById.age = dt.Rows[0]["age"].ToString();
            tblOpdbillById.sex = dt.Rows[0]["sex"].ToString();
            tblOpdbillById.ageYMD = dt.Rows[0]["ageYMD"].ToString();
            tblOpdbillById.labno = dt.Rows[0]["labno"].ToString();
            // ddate and bs_date come from ToString on the column value. A datetime column is
            // therefore formatted with the current culture, while a text column is passed through
            // unchanged.
            tblOpdbillById.ddate = dt.Rows[0]["ddate"].ToString();
            tblOpdbillById.bs_date = dt.Rows[0]["bs_date"].ToString();
            tblOpdbillById.pathologist = dt.Rows[0]["pathologist"].ToString();
            tblOpdbillById.technician = dt.Rows[0]["technician"].ToString();
            tblOpdbillById.assistant = dt.Rows[0]["assistant"].ToString();
            tblOpdbillById.referer = dt.Rows[0]["referer"].ToString();
        }
        return tblOpdbillById;
    }
    /// <summary>
    /// Same read pattern as sp_OpdbillById, but only seven fields are set. email, labno, ddate,
    /// bs_date, pathologist, technician, assistant and referer stay null even when a row is found.
    /// </summary>
    public static tblOpdbillById sp_MemberByHospId(string hospid)
    {
        SqlCommand sqlCommand = DatabaseConnection.DataBase.CreateCommand();
        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
        sqlCommand.CommandText = "sp_MemberByHospId";
        sqlCommand.Parameters.AddWithValue("@hospid", hospid);
        sqlCommand.Connection.Open();
        DataTable dt = new DataTable();
        try
        {
            var reader = sqlCommand.ExecuteReader();
            dt.Load(reader);
        }
        finally
        {
            sqlCommand.Connection.Close();
        }
        tblOpdbillById tblOpdbillById = new tblOpdbillById();
        if (dt.Rows.Count > 0)
        {
            tblOpdbillById.hospid = dt.Rows[0]["hospid"].ToString();
            tblOpdbillById.pname = dt.Rows[0]["pname"].ToString();
            tblOpdbillById.address = dt.Rows[0]["address"].ToString();
            tblOpdbillById.telephone = dt.Rows[0]["telephone"].ToString();
            tblOpdbillById.age = dt.Rows[0]["age"].ToString();
            tblOpdbillById.ageYMD = dt.Rows[0]["ageYMD"].ToString();
            tblOpdbillById.sex = dt.Rows[0]["sex"].ToString();
       
        }
        return tblOpdbillById;
    }
    /// <summary>
    /// Maps rows onto LabDetail_dt by column name and returns them as a non-generic IEnumerable
    /// over a List.
    /// </summary>
    public static IEnumerable sp_LabDetailSelectById(string sn)
    {
        return DapperHelper
                .QueryStoredProcedure<LabFunction.LabDetail_dt>
                ("sp_LabDetailSelectById", // pass SP name
                    new
                    {
                        sn = sn
                    }
                    ).ToList();
    }
    /// <summary>
    /// Same open, buffer, close and first-row pattern as sp_OpdbillById, with three string keys. On
    /// no rows every field is null.
    /// </summary>
    public static tblOpdBillBarcodeSelect sp_OpdBillBarcodeSelect(string inv_no, string grpid,string sample_no)
    {
        SqlCommand sqlCommand = DatabaseConnection.DataBase.CreateCommand();
        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
        sqlCommand.CommandText = "sp_OpdBillBarcodeSelect";
        sqlCommand.Parameters.AddWithValue("@inv_no", inv_no);
        sqlCommand.Parameters.AddWithValue("@grpid", grpid);
        sqlCommand.Parameters.AddWithValue("@sample_no", sample_no);
        sqlCommand.Connection.Open();
        DataTable dt = new DataTable();
        try
        {
            var reader = sqlCommand.ExecuteReader();
            dt.Load(reader);
        }
        finally
        {
            sqlCommand.Connection.Close();
        }
        tblOpdBillBarcodeSelect tblOpdBillBarcodeSelect = new tblOpdBillBarcodeSelect();
        if (dt.Rows.Count > 0)
        {
            tblOpdBillBarcodeSelect.barcode = dt.Rows[0]["barcode"].ToString();
            tblOpdBillBarcodeSelect.inv_no = dt.Rows[0]["inv_no"].ToString();
            tblOpdBillBarcodeSelect.hospid = dt.Rows[0]["hospid"].ToString();
            tblOpdBillBarcodeSelect.pname = dt.Rows[0]["pname"].ToString();
            // Reads the column as "SEX" while the struct field is sex. The result column's name
            // must match this lookup.
            tblOpdBillBarcodeSelect.sex = dt.Rows[0]["SEX"].ToString();
            tblOpdBillBarcodeSelect.age = dt.Rows[0]["age"].ToString();
            tblOpdBillBarcodeSelect.ymd = dt.Rows[0]["ymd"].ToString();
            tblOpdBillBarcodeSelect.groupname = dt.Rows[0]["groupname"].ToString();
            tblOpdBillBarcodeSelect.grpid = dt.Rows[0]["grpid"].ToString();
            tblOpdBillBarcodeSelect.servname = dt.Rows[0]["servname"].ToString();
       
        }
        return tblOpdBillBarcodeSelect;
    }
    /// <summary>
    /// Unlike the other struct readers, this opens only when the connection is closed. It also
    /// closes in finally whenever the connection is open, so a connection that was already open on
    /// entry is closed on return.
    /// </summary>
    public static tblOpdrec sp_OpdRecTestNote(string inv_no,string servid)
    {
        SqlCommand sqlCommand = DatabaseConnection.DataBase.CreateCommand();
        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
        sqlCommand.CommandText = "sp_OpdRecTestNote";
        sqlCommand.Parameters.AddWithValue("@inv_no", inv_no);
        sqlCommand.Parameters.AddWithValue("@servid", servid);
        if (sqlCommand.Connection.State == ConnectionState.Closed)
        {
            sqlCommand.Connection.Open();
        }
        DataTable dt = new DataTable();
        try
        {
            var reader = sqlCommand.ExecuteReader();
            dt.Load(reader);
        }
        finally
        {
            if (sqlCommand.Connection.State == ConnectionState.Open)
            {
                sqlCommand.Connection.Close();
            }
        }
        tblOpdrec tblOpdrec = new tblOpdrec();
        if (dt.Rows.Count > 0)
        {
            tblOpdrec.testnote = dt.Rows[0]["testnote"].ToString();
        }
        return tblOpdrec;
    }
    /// <summary>
    /// Returns the first row's result column as a string. When no row comes back, result stays
    /// null, so callers can tell "no row" (null) from a NULL value ("").
    /// </summary>
    public static tbltemp_TestReqReportEntryResultSumCheck sp_temp_TestReqReportEntryResultSumCheck(string inv_no, string servid)
    {
        SqlCommand sqlCommand = DatabaseConnection.DataBase.CreateCommand();
            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
            sqlCommand.CommandText = "sp_temp_TestReqReportEntryResultSumCheck";
        sqlCommand.Parameters.AddWithValue("@inv_no", inv_no);
        sqlCommand.Parameters.AddWithValue("@servid", servid);
        sqlCommand.Connection.Open();
        DataTable dt = new DataTable();
        try
        {
            var reader = sqlCommand.ExecuteReader();
            dt.Load(reader);
        }
        finally
        {
            sqlCommand.Connection.Close();
        }
        tbltemp_TestReqReportEntryResultSumCheck tbltemp_TestReqReportEntryResultSumCheck = new tbltemp_TestReqReportEntryResultSumCheck();
        if (dt.Rows.Count > 0)
        {
            tbltemp_TestReqReportEntryResultSumCheck.result = dt.Rows[0]["result"].ToString();
         
        }
        return tbltemp_TestReqReportEntryResultSumCheck;
    }
    /// <summary>
    /// Looks up by computername and keeps only firm from the first row.
    /// </summary>
    public static tblCounterControl sp_countercontrolSelectById(string computername)
    {
        SqlCommand sqlCommand = DatabaseConnection.DataBase.CreateCommand();
        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
        sqlCommand.CommandText = "sp_countercontrolSelectById";
        sqlCommand.Parameters.AddWithValue("@computername", computername);
        sqlCommand.Connection.Open();
        DataTable dt = new DataTable();
        try
        {
            var reader = sqlCommand.ExecuteReader();
            dt.Load(reader);
        }
        finally
        {
            sqlCommand.Connection.Close();
        }
        tblCounterControl tblCounterControl = new tblCounterControl();
        if (dt.Rows.Count > 0)
        {
            tblCounterControl.firm = dt.Rows[0]["firm"].ToString();
        
        }
        return tblCounterControl;
    }
    /// <summary>
    /// Single-field holder filled by sp_temp_TestReqReportEntryResultSumCheck.
    /// </summary>
    public struct tbltemp_TestReqReportEntryResultSumCheck
    {
        public string result;
    }
}
