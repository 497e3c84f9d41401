// LORVAVEX framework: data access. SQL Server is replaced here by MariaDB, reached with MySqlConnector.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Linq;
using MySqlConnector;

namespace LORVAVEX.PROCNASA.DataAccess
{
    /// <summary>
    /// Connections and commands on the satellite's databases. Connection strings keep the SQL
    /// Server form the launcher builds (server/uid/pwd/database, or Integrated Security with
    /// Initial Catalog); <see cref="CreateConnection"/> turns them into MariaDB connections.
    /// </summary>
    public class SqlHelper
    {
        protected SqlHelper()
        {
        }

        /// <summary>MariaDB's socket on this machine (Debian's place for it).</summary>
        public const string LocalSocket = "/run/mysqld/mysqld.sock";

        /// <summary>
        /// Opens a connection for a connection string of the launcher's forms. Integrated security
        /// becomes the operating-system user's own account: on this machine it goes through
        /// MariaDB's socket, where the server recognises that user without a password.
        /// </summary>
        public static MySqlConnection CreateConnection(string connectionString)
        {
            DbConnectionStringBuilder source = new DbConnectionStringBuilder { ConnectionString = connectionString };
            MySqlConnectionStringBuilder target = new MySqlConnectionStringBuilder();
            bool integrated = false;
            foreach (string key in source.Keys)
            {
                string value = Convert.ToString(source[key]);
                if (string.Equals(key, "Integrated Security", StringComparison.OrdinalIgnoreCase))
                {
                    integrated = value.Equals("True", StringComparison.OrdinalIgnoreCase) || value.Equals("SSPI", StringComparison.OrdinalIgnoreCase);
                }
                else
                {
                    target[key] = value;
                }
            }
            if (integrated)
            {
                target.UserID = Environment.UserName;
                if (new[] { "127.0.0.1", "localhost", ".", "(local)" }.Contains(target.Server.ToLowerInvariant()))
                {
                    target.Server = LocalSocket;
                    target.ConnectionProtocol = MySqlConnectionProtocol.UnixSocket;
                }
            }
            return new MySqlConnection(target.ConnectionString);
        }

        /// <summary>True when a connection can be opened with the given connection string.</summary>
        public static bool VerifyDatabaseConnection(string connectionString)
        {
            try
            {
                using (MySqlConnection connection = CreateConnection(connectionString))
                {
                    connection.Open();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Connection string with SQL authentication, in the form the launcher writes.</summary>
        public static string BuildSQLConnectionString(string server, string user, string password, string database)
        {
            return string.Format("server={0};uid={1};pwd={2};database={3}", server, user, password, database);
        }

        /// <summary>
        /// Runs a stored procedure and returns its first result set. The keys of
        /// <paramref name="parameters"/> are the parameter names (with or without "@").
        /// </summary>
        public static DataTable GetTableFromStoredProcedure(string procedureName, Hashtable parameters, string connectionString, int timeout)
        {
            using (MySqlConnection connection = CreateConnection(connectionString))
            using (MySqlCommand command = new MySqlCommand(procedureName, connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = timeout;
                if (parameters != null)
                {
                    foreach (DictionaryEntry entry in parameters)
                    {
                        command.Parameters.AddWithValue(Convert.ToString(entry.Key).TrimStart('@'), entry.Value ?? DBNull.Value);
                    }
                }
                return Fill(command);
            }
        }

        /// <summary>Runs a query with parameters (name, value pairs) and returns the rows.</summary>
        public static DataTable GetTable(string sql, string connectionString, params object[] nameValuePairs)
        {
            using (MySqlConnection connection = CreateConnection(connectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                for (int i = 0; i + 1 < nameValuePairs.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)nameValuePairs[i], nameValuePairs[i + 1] ?? DBNull.Value);
                }
                return Fill(command);
            }
        }

        /// <summary>The rows the command reads, in a table with no key or other constraint, which callers
        /// change freely (add rows, drop columns).</summary>
        private static DataTable Fill(MySqlCommand command)
        {
            DataTable table = new DataTable();
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(command))
            {
                adapter.Fill(table);
            }
            return table;
        }
    }
}
