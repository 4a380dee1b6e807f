/*
 * Wraps asset-related stored procedures in static methods that share no state. The lookup selects
 * build a command through CommonDataAccess, pass one string parameter and return the result rows
 * as a DataTable. The two inserts hand anonymous parameter objects to Dapper: one joins the
 * caller's SqlTransaction, and the other goes through DapperHelper without one. sp_AssetSelectById
 * opens its own connection and copies one row into the tblAssest struct.
 */
using Account.Helpers;
using Dapper;
using static DatabaseConnection;
using System.Data;
using System.Data.SqlClient;

internal static class AssetFunction
{
    #region Common

    /// <summary>
    /// Passes search through unchanged and leaves any filtering to the procedure; the other lookup
    /// selects below follow this same pattern with their own procedure names.
    /// </summary>
    public static DataTable sp_AssetSelect(string search)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_AssetSelect";
        // A timeout of 0 means SqlClient never cancels the call, so a slow procedure blocks the
        // caller for as long as the server takes.
        cmd.CommandTimeout = 0;
        cmd.Parameters.AddWithValue("@search", search);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }

    /// <summary>
    /// Same pattern as the lookups, but the single parameter is userid instead of a search string.
    /// </summary>
    public static DataTable sp_temp_assetPurchaseDetailSelect(string userid)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_temp_assetPurchaseDetailSelect";
        cmd.CommandTimeout = 0;
        cmd.Parameters.AddWithValue("@userid", userid);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }


    public static DataTable sp_LocationSelect(string search)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_LocationSelect";
        cmd.CommandTimeout = 0;
        cmd.Parameters.AddWithValue("@search", search);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }

    public static DataTable sp_DivisionSelect(string search)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_DivisionSelect";
        cmd.CommandTimeout = 0;
        cmd.Parameters.AddWithValue("@search", search);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }

    public static DataTable sp_ManufactureSelect(string search)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_ManufactureSelect";
        cmd.CommandTimeout = 0;
        cmd.Parameters.AddWithValue("@search", search);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }

    public static DataTable sp_FactorySelect(string search)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_FactorySelect";
        cmd.CommandTimeout = 0;
        cmd.Parameters.AddWithValue("@search", search);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }

    /// <summary>
    /// Dapper maps each anonymous property name to a procedure parameter of the same name, so
    /// renaming a property breaks the call. Because objTrans is passed, the insert commits or rolls
    /// back with the caller's other work.
    /// </summary>
    public static void sp_AssestInsert(string mode, string it_code, string particular, string ac_code, SqlTransaction objTrans)
    {
        DataBase.Execute("sp_AssestInsert", new
        {
            mode = mode,
            it_code = it_code,
            particular = particular,
            ac_code = ac_code
        }, objTrans, commandType: CommandType.StoredProcedure);
    }

    /// <summary>
    /// Every value, including qty, rate and fc_rate, is sent as a string, so any numeric conversion
    /// happens on the server side. No transaction is passed here.
    /// </summary>
    public static void sp_temp_assetPurchaseDetailInsert(string sn, string it_code, string loc_code, string dp_id, string model_no, string manu_id, string naration, string qty, string rate, string fc_rate, string userid, string master_id)
    {
        DapperHelper.ExecuteStoredProcedure("sp_temp_assetPurchaseDetailInsert", new
        {
            sn = sn,
            it_code = it_code,
            loc_code = loc_code,
            dp_id = dp_id,
            model_no = model_no,
            manu_id = manu_id,
            naration = naration,
            qty = qty,
            rate = rate,
            fc_rate = fc_rate,
            userid = userid,
            master_id = master_id
        });
    }


    #endregion

    #region Function


    /// <summary>
    /// Reads only the first returned row. When the procedure returns no rows, the result is a
    /// default struct whose fields are all null.
    /// </summary>
    public static tblAssest sp_AssetSelectById(string it_code)
    {
        SqlCommand cmd = DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "sp_AssetSelectById";
        cmd.Parameters.AddWithValue("@it_code", it_code);
        cmd.Connection.Open();
        SqlDataReader dtr = cmd.ExecuteReader();
        DataTable dtbl = new DataTable();
        dtbl.Load(dtr);
        // Load consumes the reader, so the connection can be closed before the rows are read out
        // of dtbl.
        cmd.Connection.Close();
        var obj = new tblAssest();
        if (dtbl.Rows.Count > 0)
        {
            // Each column name must appear in the result set; a missing column makes the DataRow
            // indexer throw.
            obj.it_code = dtbl.Rows[0]["it_code"].ToString();
            obj.particular = dtbl.Rows[0]["particular"].ToString();
            obj.ac_code = dtbl.Rows[0]["ac_code"].ToString();
            obj.acname = dtbl.Rows[0]["acname"].ToString();
            obj.status = dtbl.Rows[0]["status"].ToString();
            obj.assetgroup = dtbl.Rows[0]["assetgroup"].ToString();
            obj.groupname = dtbl.Rows[0]["groupname"].ToString();
        }
        return obj;
    }

    #endregion

    #region Structure

    /// <summary>
    /// Because tblAssest is a value type, each returned instance is an independent copy.
    /// </summary>
    public struct tblAssest
    {
        public string it_code;
        public string particular;
        public string acname;
        public string ac_code;
        public string status;
        public string assetgroup;
        public string groupname;

    }

    #endregion
}
