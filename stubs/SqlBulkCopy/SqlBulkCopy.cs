// Stand-in for System.Data.SqlClient.SqlBulkCopy (outside code) on MariaDB (MySqlConnector).
// Declared in LORVAVEX.MINETRA (an enclosing namespace of the forms) on purpose: CfdiAuditForm L1161 writes
// "new SqlBulkCopy(CONFIG.SystemConnectionString)" with "using System.Data.SqlClient;", and a type in an
// enclosing namespace is found before the using imports. Columns are matched by name; values go as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MySqlConnector;

namespace LORVAVEX.MINETRA
{
    /// <summary>
    /// Without ColumnMappings, the public SqlBulkCopy matches source columns to destination columns
    /// by position. This stub has no ColumnMappings and names every DataTable column in its INSERT,
    /// so each column name must exist in DestinationTableName, and the order of the columns does
    /// not matter.
    /// </summary>
    public sealed class SqlBulkCopy : IDisposable
    {
        private readonly string connectionString;

        /// <summary>
        /// The public SqlBulkCopy constructor throws ArgumentNullException for a null connection
        /// string; this stub stores whatever it is given without a check.
        /// </summary>
        public SqlBulkCopy(string connectionString)
        {
            this.connectionString = connectionString;
            BatchSize = 0;
            BulkCopyTimeout = 30;
        }

        public string DestinationTableName { get; set; }
        /// <summary>Rows per transaction; 0 = all rows in one transaction.</summary>
        public int BatchSize { get; set; }
        /// <summary>Command timeout in seconds.</summary>
        public int BulkCopyTimeout { get; set; }

        /// <summary>Inserts every row of the table (deleted rows are skipped) into DestinationTableName.</summary>
        public void WriteToServer(DataTable table)
        {
            if (table == null) throw new ArgumentNullException(nameof(table));
            if (string.IsNullOrWhiteSpace(DestinationTableName))
                throw new InvalidOperationException("SqlBulkCopy: DestinationTableName is not set.");

            List<DataColumn> columns = new List<DataColumn>();
            foreach (DataColumn column in table.Columns) columns.Add(column);
            if (columns.Count == 0) return;

            StringBuilder sql = new StringBuilder();
            sql.Append("INSERT INTO ").Append(QuoteTableName(DestinationTableName)).Append(" (");
            for (int i = 0; i < columns.Count; i++)
                sql.Append(i > 0 ? ", " : "").Append(QuoteIdentifier(columns[i].ColumnName));
            sql.Append(") VALUES (");
            for (int i = 0; i < columns.Count; i++)
                sql.Append(i > 0 ? ", " : "").Append("@p").Append(i);
            sql.Append(")");

            using (MySqlConnection connection = PROCNASA.DataAccess.SqlHelper.CreateConnection(connectionString))
            {
                connection.Open();
                MySqlTransaction transaction = connection.BeginTransaction();
                try
                {
                    using (MySqlCommand command = new MySqlCommand(sql.ToString(), connection, transaction))
                    {
                        command.CommandTimeout = BulkCopyTimeout;
                        for (int i = 0; i < columns.Count; i++)
                            command.Parameters.Add(new MySqlParameter("@p" + i, null));

                        int inBatch = 0;
                        foreach (DataRow row in table.Rows)
                        {
                            if (row.RowState == DataRowState.Deleted) continue;
                            for (int i = 0; i < columns.Count; i++)
                                command.Parameters[i].Value = row[columns[i]] ?? DBNull.Value;
                            command.ExecuteNonQuery();

                            if (BatchSize > 0 && ++inBatch >= BatchSize)
                            {
                                transaction.Commit();
                                transaction.Dispose();
                                transaction = connection.BeginTransaction();
                                command.Transaction = transaction;
                                inBatch = 0;
                            }
                        }
                    }
                    transaction.Commit();
                }
                catch
                {
                    try { transaction.Rollback(); } catch { }
                    throw;
                }
                finally
                {
                    transaction.Dispose();
                }
            }
        }

        public void Close() { }

        public void Dispose() { }

        private static string QuoteIdentifier(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>Quotes "table", "db.table" or SQL-Server style "[db].[dbo].[table]" (schema dropped).</summary>
        private static string QuoteTableName(string name)
        {
            string[] parts = name.Replace("[", "").Replace("]", "").Split('.');
            List<string> kept = new List<string>();
            foreach (string part in parts)
                if (part.Length > 0 && !part.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                    kept.Add(QuoteIdentifier(part));
            return string.Join(".", kept);
        }
    }
}
