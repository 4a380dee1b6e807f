using System.Collections.Generic;
using System.Configuration;

namespace Account.Helpers
{
    /// <summary>
    /// Stored procedure calls through Dapper on the connection string of the alias chosen at login.
    /// </summary>
    public static class DapperHelper
    {
        public static IEnumerable<T> QueryStoredProcedure<T>(string procName, object param)
        {
            return EntityDataProjects.Helpers.DapperHelper.QueryStoredProcedure<T>(procName, param, ConfigurationManager.AppSettings.Get(DatabaseConnection.aliasname));
        }

        public static int ExecuteStoredProcedure(string procName, object param)
        {
            return EntityDataProjects.Helpers.DapperHelper.ExecuteStoredProcedure(procName, param, ConfigurationManager.AppSettings.Get(DatabaseConnection.aliasname));
        }
    }
}
