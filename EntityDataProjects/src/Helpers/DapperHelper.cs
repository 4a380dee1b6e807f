/*
 * Runs stored procedures through Dapper, opening a new SqlConnection for each call. With no
 * connection string given, Database takes the provider connection string out of the
 * AccountEntities Entity Framework entry in the config file, so query and execute calls reach that
 * database by default.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace EntityDataProjects.Helpers
{
    /// <summary>
    /// Stored procedure calls through Dapper. Without a connection string they use the database of the
    /// AccountEntities entry.
    /// </summary>
    public static class DapperHelper
    {
        static string Database(string connectionString)
        {
            return connectionString ?? new EntityConnectionStringBuilder(ConfigurationManager.ConnectionStrings["AccountEntities"].ConnectionString).ProviderConnectionString;
        }

        public static IEnumerable<T> QueryStoredProcedure<T>(string procName, object param, string connectionString = null)
        {
            using (var con = new SqlConnection(Database(connectionString)))
            {
                // ToList gathers the rows while the connection is still open, before the using
                // block disposes it.
                return con.Query<T>(procName, param, commandType: CommandType.StoredProcedure).ToList();
            }
        }

        public static int ExecuteStoredProcedure(string procName, object param, string connectionString = null)
        {
            using (var con = new SqlConnection(Database(connectionString)))
            {
                return con.Execute(procName, param, commandType: CommandType.StoredProcedure);
            }
        }
    }
}
