// LORVAVEX business layer (eBook engine): book datasets, structure assembly, help tables, templates.
// A book is a table of the system database (GLOBAL.CONFIG.SystemConnectionString) registered in
// eBook_Books, with the eBook columns CVE_BLOQ (the book's Id), NUM_DOC (folio), FHA_ALTA and USUARIO.
// The books of each module are defined in Books.xml (an embedded resource).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.DataAccess;
using MySqlConnector;

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer
{
    /// <summary>Rows of one book selected by a filter on book columns ("MesPeriodo= 3 AND AnioPeriodo= 2015
    /// AND num_doc > 0"; "0>1" gives an empty table with the schema). Rows carry CVE_BLOQ, NUM_DOC, FHA_ALTA, USUARIO.</summary>
    public class CLS_BookDataset
    {
        private readonly CLS_BookInfo book;

        /// <param name="nameValuePairs">Values of the filter's parameters (name, value pairs).</param>
        public CLS_BookDataset(string bookName, string filter, params object[] nameValuePairs)
        {
            BookName = bookName;
            Filter = filter;
            book = new CLS_Book().GetBook(bookName);
            if (book == null)
                throw new InvalidOperationException("El book [" + bookName + "] no existe.");
            HeaderTable = SqlHelper.GetTable("SELECT * FROM " + Quote(book.HeaderTableName) + (string.IsNullOrWhiteSpace(filter) ? "" : " WHERE " + filter),
                GLOBAL.CONFIG.SystemConnectionString, nameValuePairs);
            HeaderTable.TableName = book.HeaderTableName;
        }

        public string BookName { get; private set; }
        public string Filter { get; private set; }
        public DataTable HeaderTable { get; set; }

        /// <summary>Writes deletes, then updates and inserts of HeaderTable back to the book.</summary>
        public void Update()
        {
            Write(book, HeaderTable);
        }

        /// <summary>Writes the changes of the rows to the book's table in one transaction: deletes
        /// first, then updates, then inserts. New rows get the eBook columns they lack (CVE_BLOQ = the
        /// book's Id, FHA_ALTA, USUARIO) and their folio NUM_DOC from the table.</summary>
        internal static void Write(CLS_BookInfo book, DataTable table)
        {
            List<DataRow> rows = table.Rows.Cast<DataRow>().ToList();
            using (MySqlConnection connection = SqlHelper.CreateConnection(GLOBAL.CONFIG.SystemConnectionString))
            {
                connection.Open();
                using (MySqlTransaction transaction = connection.BeginTransaction())
                {
                    foreach (DataRow row in rows.Where(r => r.RowState == DataRowState.Deleted))
                        Execute(connection, transaction, "DELETE FROM " + Quote(book.HeaderTableName) + " WHERE NUM_DOC = @NUM_DOC",
                            new[] { "NUM_DOC" }, c => row["NUM_DOC", DataRowVersion.Original]);
                    foreach (DataRow row in rows.Where(r => r.RowState == DataRowState.Modified))
                    {
                        string[] columns = Columns(table).Where(c => c != "NUM_DOC").ToArray();
                        Execute(connection, transaction, "UPDATE " + Quote(book.HeaderTableName) + " SET "
                            + string.Join(", ", columns.Select(c => Quote(c) + " = @" + c))
                            + " WHERE NUM_DOC = @NUM_DOC", columns.Concat(new[] { "NUM_DOC" }).ToArray(),
                            c => c == "NUM_DOC" ? row["NUM_DOC", DataRowVersion.Original] : row[c]);
                    }
                    foreach (DataRow row in rows.Where(r => r.RowState == DataRowState.Added))
                    {
                        SetIfEmpty(row, "CVE_BLOQ", book.Id);
                        SetIfEmpty(row, "FHA_ALTA", DateTime.Now);
                        SetIfEmpty(row, "USUARIO", GLOBAL.gUsuario != null ? GLOBAL.gUsuario.Login : "LORVAVEX");
                        string[] columns = Columns(table).Where(c => row[c] != DBNull.Value && !(c == "NUM_DOC" && Convert.ToInt64(row[c]) == 0)).ToArray();
                        long folio = Execute(connection, transaction, "INSERT INTO " + Quote(book.HeaderTableName) + " ("
                            + string.Join(", ", columns.Select(Quote)) + ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c)) + ")",
                            columns, c => row[c]);
                        if (table.Columns.Contains("NUM_DOC") && !columns.Contains("NUM_DOC"))
                            row["NUM_DOC"] = folio;
                    }
                    transaction.Commit();
                }
            }
            table.AcceptChanges();
        }

        private static IEnumerable<string> Columns(DataTable table)
        {
            return table.Columns.Cast<DataColumn>().Select(c => c.ColumnName);
        }

        private static void SetIfEmpty(DataRow row, string column, object value)
        {
            if (row.Table.Columns.Contains(column) && (row[column] == DBNull.Value || string.IsNullOrWhiteSpace(Convert.ToString(row[column]))))
                row[column] = value;
        }

        /// <summary>Runs one statement with the named values; returns the inserted Id.</summary>
        private static long Execute(MySqlConnection connection, MySqlTransaction transaction, string sql, string[] names, Func<string, object> value)
        {
            using (MySqlCommand command = new MySqlCommand(sql, connection, transaction))
            {
                foreach (string name in names)
                    command.Parameters.AddWithValue("@" + name, value(name));
                command.ExecuteNonQuery();
                return command.LastInsertedId;
            }
        }

        internal static string Quote(string identifier)
        {
            return "`" + identifier.Replace("`", "``") + "`";
        }
    }

    /// <summary>Base of the classes that create/verify the tables of a module's books.</summary>
    public class CLS_AssemblyStructure
    {
        public delegate void ProgressPercentEventHandler(int percent);

        /// <summary>Percentage (0..100) of the structure check.</summary>
        public event ProgressPercentEventHandler ProgressPercent;
        /// <summary>Status text of the current step.</summary>
        public event EventHandler<string> OnStatusMessageChange;

        /// <summary>Step list shown by the progress form (xFrmProgress).</summary>
        public DataTable ProgressTable { get; protected set; }

        public CLS_AssemblyStructure()
        {
            ProgressTable = new DataTable("ProgressTable");
            ProgressTable.Columns.Add("Paso", typeof(string));
            ProgressTable.Columns.Add("Estatus", typeof(string));
        }

        /// <summary>Name of the module (in Books.xml) whose books this class creates.</summary>
        protected virtual string ModuleName
        {
            get { return null; }
        }

        protected void RaiseProgressPercent(int percent)
        {
            ProgressPercent?.Invoke(percent);
        }

        protected void RaiseStatusMessage(string message)
        {
            OnStatusMessageChange?.Invoke(this, message);
        }

        /// <summary>Creates or verifies every table of the module; returns the number of books processed.
        /// A missing table is created, a missing column added; nothing is dropped or changed.</summary>
        public virtual int ExecuteAssemblyBookStructure()
        {
            List<XElement> books = BookDefinitions.Module(ModuleName);
            string connectionString = GLOBAL.CONFIG.SystemConnectionString;
            for (int i = 0; i < books.Count; i++)
            {
                string name = (string)books[i].Attribute("Name");
                DataRow step = ProgressTable.Rows.Add("Book " + name, "Verificando...");
                RaiseStatusMessage("Verificando book " + name);
                Application.DoEvents();
                List<string> existing = SqlHelper.GetTable(
                    "SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @table",
                    connectionString, "@table", name).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0]).ToUpperInvariant()).ToList();
                List<XElement> columns = BookDefinitions.Columns(books[i]);
                if (existing.Count == 0)
                {
                    NonQuery("CREATE TABLE " + CLS_BookDataset.Quote(name) + " (" + string.Join(", ", columns.Select(Definition)) + ")", connectionString);
                    step["Estatus"] = "Creado";
                }
                else
                {
                    List<XElement> missing = columns.Where(c => !existing.Contains(((string)c.Attribute("Name")).ToUpperInvariant())).ToList();
                    foreach (XElement column in missing)
                        NonQuery("ALTER TABLE " + CLS_BookDataset.Quote(name) + " ADD COLUMN " + Definition(column), connectionString);
                    step["Estatus"] = missing.Count == 0 ? "Verificado" : "Columnas agregadas: " + string.Join(", ", missing.Select(c => (string)c.Attribute("Name")));
                }
                Register(name, books[i].Elements("Column").ToList(), connectionString);
                LoadData(books[i]);
                RaiseProgressPercent((i + 1) * 100 / books.Count);
                Application.DoEvents();
            }
            RaiseStatusMessage("Proceso terminado.");
            return books.Count;
        }

        /// <summary>Registers the book (its Id is its template's Id too) and its template fields.</summary>
        private static void Register(string name, List<XElement> columns, string connectionString)
        {
            NonQuery("INSERT INTO eBook_Books (BookName, HeaderTableName) SELECT @name, @name FROM DUAL "
                + "WHERE NOT EXISTS (SELECT 1 FROM eBook_Books WHERE BookName = @name)", connectionString, "@name", name);
            NonQuery("UPDATE eBook_Books SET TemplateId = Id WHERE BookName = @name", connectionString, "@name", name);
            for (int position = 0; position < columns.Count; position++)
                NonQuery("INSERT IGNORE INTO eBook_TemplateFields (TemplateId, FieldName, Caption, Position) "
                    + "SELECT Id, @field, @caption, @position FROM eBook_Books WHERE BookName = @name", connectionString,
                    "@field", (string)columns[position].Attribute("Name"),
                    "@caption", (string)columns[position].Attribute("Caption") ?? (string)columns[position].Attribute("Name"),
                    "@position", position, "@name", name);
        }

        /// <summary>Fills an empty book with the rows of its embedded Data file (one a line, the book's own
        /// columns in order, separated by '|').</summary>
        private static void LoadData(XElement definition)
        {
            string dataFile = (string)definition.Attribute("Data");
            CLS_BookDataset book = dataFile == null ? null : new CLS_BookDataset((string)definition.Attribute("Name"), "1 = 1 LIMIT 1");
            if (book == null || book.HeaderTable.Rows.Count > 0)
                return;
            string[] columns = definition.Elements("Column").Select(c => (string)c.Attribute("Name")).ToArray();
            using (System.IO.StreamReader reader = new System.IO.StreamReader(typeof(BookDefinitions).Assembly.GetManifestResourceStream(dataFile)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    DataRow row = book.HeaderTable.NewRow();
                    string[] fields = line.Split('|');
                    for (int i = 0; i < columns.Length && i < fields.Length; i++)
                        row[columns[i]] = fields[i];
                    book.HeaderTable.Rows.Add(row);
                }
            }
            book.Update();
        }

        private static string Definition(XElement column)
        {
            return CLS_BookDataset.Quote((string)column.Attribute("Name")) + " " + (string)column.Attribute("Type");
        }

        private static void NonQuery(string sql, string connectionString, params object[] nameValuePairs)
        {
            SqlHelper.GetTable(sql, connectionString, nameValuePairs);
        }
    }

    /// <summary>The book definitions of Books.xml.</summary>
    internal static class BookDefinitions
    {
        private static readonly XDocument Document = XDocument.Load(typeof(BookDefinitions).Assembly.GetManifestResourceStream("Books.xml"));

        /// <summary>The books of the module.</summary>
        public static List<XElement> Module(string moduleName)
        {
            return Document.Root.Elements("Module").Where(m => (string)m.Attribute("Name") == moduleName).Elements("Book").ToList();
        }

        /// <summary>The columns of the book's table: the eBook columns, then its own (its template).</summary>
        public static List<XElement> Columns(XElement book)
        {
            return new[]
            {
                new XElement("Column", new XAttribute("Name", "CVE_BLOQ"), new XAttribute("Type", "INT")),
                new XElement("Column", new XAttribute("Name", "NUM_DOC"), new XAttribute("Type", "INT AUTO_INCREMENT PRIMARY KEY")),
                new XElement("Column", new XAttribute("Name", "FHA_ALTA"), new XAttribute("Type", "DATETIME")),
                new XElement("Column", new XAttribute("Name", "USUARIO"), new XAttribute("Type", "VARCHAR(50)"))
            }.Concat(book.Elements("Column")).ToList();
        }
    }

    /// <summary>Simple help lists (two columns of a table).</summary>
    public class CLS_HELP
    {
        /// <summary>NUM_DOC, Field1 and Field2 of the rows of TableName matching the filter (all when empty).</summary>
        public DataTable GetHelpTable(CLS_TabEstInfo tabEstInfo, string filter)
        {
            return SqlHelper.GetTable("SELECT NUM_DOC, " + CLS_BookDataset.Quote(tabEstInfo.Field1) + ", " + CLS_BookDataset.Quote(tabEstInfo.Field2)
                + " FROM " + CLS_BookDataset.Quote(tabEstInfo.TableName) + (string.IsNullOrWhiteSpace(filter) ? "" : " WHERE " + filter)
                + " ORDER BY NUM_DOC", GLOBAL.CONFIG.SystemConnectionString);
        }
    }

    /// <summary>Template (field list) of a book.</summary>
    public class CLS_Template
    {
        public CLS_Template(int templateId)
        {
            TemplateId = templateId;
            foreach (DataRow row in SqlHelper.GetTable("SELECT FieldName, Caption FROM eBook_TemplateFields WHERE TemplateId = @id ORDER BY Position",
                GLOBAL.CONFIG.SystemConnectionString, "@id", templateId).Rows)
                Fields.Add(new CLS_TemplateField { FieldName = Convert.ToString(row["FieldName"]), Caption = Convert.ToString(row["Caption"]) });
        }

        public int TemplateId { get; private set; }
        public List<CLS_TemplateField> Fields { get; set; } = new List<CLS_TemplateField>();
    }

    public class CLS_TemplateField
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}
