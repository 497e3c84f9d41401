// LORVAVEX business layer (ContaNET core): bank statements and reconciliation (Dalnolio).
// CLS_PapelTrabajoERP_BAL.CallBack is set with an EVRERA callback (AccountMovementsForm) and a PROCNASA one
// (ReconciliationForm), which share no base type, so it is object; the BALs report UPDATEDATA/SHOWSPLASH/PROGRESS/MESSAGE/UPDATEROW/
// HIDESPLASH/FINISHED/ERROR steps through it. The methods the forms run on a worker thread catch their own
// errors and end with FINISHED or ERROR.
// Books (Books.xml, option CN00): EstadosCuentaBanco (stored statement movements), PapelTrabajoERP (work
// papers), ContaNET_ConexionEstadosCuenta (connection to the bank-statement source, saved by CN17).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.EstadosDeCuenta
{
    /// <summary>External bank-statement source (banks, accounts, movements): another product's database, reached
    /// with the connection saved in book ContaNET_ConexionEstadosCuenta (read on each call).</summary>
    public class CLS_ExternalAccountStatements_BAL
    {
        public DataTable GetBank()
        {
            return SqlHelper.GetTable("SELECT IDBANCO, DESCRIPCION FROM BANCOS ORDER BY DESCRIPCION", ConnectionString());
        }

        public DataTable GetAccounts(int bankId)
        {
            return SqlHelper.GetTable("SELECT IDCUENTA, NUMEROCUENTA FROM CUENTAS WHERE IDBANCO = @bank ORDER BY NUMEROCUENTA",
                ConnectionString(), "@bank", bankId);
        }

        /// <summary>Movements of the account from the start date to the end date (whole days), in the statement
        /// layout that CLS_EstadoCuenta_BAL.ImportData stores: NUMEROCUENTA, FECHA, CONCEPTO, CARGO, ABONO.</summary>
        public DataTable GetMoves(int accountId, DateTime startDate, DateTime endDate)
        {
            return SqlHelper.GetTable("SELECT c.NUMEROCUENTA, m.FECHA, m.CONCEPTO, m.CARGO, m.ABONO FROM MOVIMIENTOS m "
                + "JOIN CUENTAS c ON c.IDCUENTA = m.IDCUENTA WHERE m.IDCUENTA = @account AND m.FECHA >= @start AND m.FECHA < @end "
                + "ORDER BY m.FECHA, m.IDMOVIMIENTO", ConnectionString(), "@account", accountId, "@start", startDate.Date, "@end", endDate.Date.AddDays(1));
        }

        /// <summary>The saved connection (server, database, user, password); throws when none is saved.</summary>
        private static string ConnectionString()
        {
            DataTable settings = SqlHelper.GetTable("SELECT Servidor, BaseDatos, UsuarioBD, Contrasena FROM ContaNET_ConexionEstadosCuenta "
                + "WHERE NUM_DOC > 0 ORDER BY NUM_DOC LIMIT 1", GLOBAL.CONFIG.SystemConnectionString);
            if (settings.Rows.Count == 0)
                throw new InvalidOperationException("No se ha configurado la conexión de los estados de cuenta (Configuración de Conexión).");
            DataRow row = settings.Rows[0];
            return SqlHelper.BuildSQLConnectionString(Convert.ToString(row["Servidor"]), Convert.ToString(row["UsuarioBD"]),
                Convert.ToString(row["Contrasena"]), Convert.ToString(row["BaseDatos"]));
        }
    }

    /// <summary>Imported bank statements: the movements of book EstadosCuentaBanco, one row per movement with its
    /// bank and account.</summary>
    public class CLS_EstadoCuenta_BAL
    {
        private static readonly string[] MoveColumns = { "NumeroCuenta", "Fecha", "Concepto", "Cargo", "Abono" };

        /// <summary>Id of the already imported statement of the account for the range; &lt;= 0 when none.</summary>
        public int GetAccount(string accountName, DateTime startDate, DateTime endDate)
        {
            object id = SqlHelper.GetTable("SELECT MIN(NUM_DOC) FROM EstadosCuentaBanco WHERE NumeroCuenta = @account AND Fecha >= @start AND Fecha < @end",
                GLOBAL.CONFIG.SystemConnectionString, "@account", accountName, "@start", startDate.Date, "@end", endDate.Date.AddDays(1)).Rows[0][0];
            return id == DBNull.Value ? 0 : Convert.ToInt32(id);
        }

        /// <summary>Stores the movements (columns NumeroCuenta, Fecha, Concepto, Cargo, Abono, any case) as the
        /// bank's statement, in one transaction.</summary>
        public void ImportData(DataTable moves, string bankName)
        {
            CLS_BookDataset book = new CLS_BookDataset("EstadosCuentaBanco", "0 > 1");
            foreach (DataRow move in moves.Rows)
            {
                DataRow row = book.HeaderTable.NewRow();
                row["Banco"] = bankName;
                foreach (string column in MoveColumns.Where(c => moves.Columns.Contains(c)))
                    row[column] = move[column];
                book.HeaderTable.Rows.Add(row);
            }
            book.Update();
        }
    }

    /// <summary>ERP work paper and reconciliation of bank movements with invoices.</summary>
    public class CLS_PapelTrabajoERP_BAL
    {
        public object CallBack { get; set; }

        /// <summary>Emits UPDATEDATA with TableValue = work paper.</summary>
        public void GetWorkPaper(DateTime startDate, DateTime endDate, string origen)
        {
            try
            {
                Fire(new EVRERA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Por favor, espere un momento", MssgDet = "Obteniendo Papel de Trabajo" });
                DataTable workPaper = SqlHelper.GetTable("SELECT NUM_DOC AS Folio, Fecha, Nombre, UUID, Importe FROM PapelTrabajoERP "
                    + "WHERE Origen = @origen AND Fecha >= @start AND Fecha < @end ORDER BY Fecha, NUM_DOC", GLOBAL.CONFIG.SystemConnectionString,
                    "@origen", origen, "@start", startDate.Date, "@end", endDate.Date.AddDays(1));
                Fire(new EVRERA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "UPDATEDATA", TableValue = workPaper });
                Fire(new EVRERA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "FINISHED" });
            }
            catch (Exception ex)
            {
                Fire(new EVRERA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = "GetWorkPaper: " + ex.Message });
            }
        }

        /// <summary>Emits UPDATEDATA with Obj = DataSet (movements, details, Relations[0]).
        /// Each work-paper row of the origin and range (master, Id = its folio) is reconciled with the stored statement
        /// movements of the range going its way (Clientes: Abono, Proveedores: Cargo) with the same amount, its
        /// candidates (detail, Movimiento = the movement's folio): "Correcto" when it has one candidate that no
        /// other row has, "Por Definir" when it has others, "No Conciliado" when none. Movements that are no
        /// row's candidate are added as "No Conciliado" rows of their own.</summary>
        public void GetReport_ReconciliationMovements(DateTime startDate, DateTime endDate, string origen)
        {
            try
            {
                Fire(new EVRERA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Por favor, espere un momento", MssgDet = "Conciliando movimientos" });
                object[] range = { "@origen", origen, "@start", startDate.Date, "@end", endDate.Date.AddDays(1) };
                List<DataRow> workPaper = SqlHelper.GetTable("SELECT NUM_DOC, Fecha, Nombre, UUID, Importe FROM PapelTrabajoERP "
                    + "WHERE Origen = @origen AND Fecha >= @start AND Fecha < @end ORDER BY Fecha, NUM_DOC", GLOBAL.CONFIG.SystemConnectionString, range).Rows.Cast<DataRow>().ToList();
                string amount = origen == "Proveedores" ? "Cargo" : "Abono";
                List<DataRow> moves = SqlHelper.GetTable("SELECT NUM_DOC, Banco, NumeroCuenta, Fecha, Concepto, " + amount + " AS Importe FROM EstadosCuentaBanco "
                    + "WHERE " + amount + " > 0 AND Fecha >= @start AND Fecha < @end ORDER BY Fecha, NUM_DOC", GLOBAL.CONFIG.SystemConnectionString, range).Rows.Cast<DataRow>().ToList();
                Dictionary<DataRow, List<DataRow>> candidates = workPaper.ToDictionary(w => w, w => moves.Where(m => Convert.ToDecimal(m["Importe"]) == Convert.ToDecimal(w["Importe"])).ToList());

                DataSet report = new DataSet("Conciliacion");
                DataTable master = report.Tables.Add("Movimientos");
                master.Columns.Add("Id", typeof(int));
                master.Columns.Add("Movimiento", typeof(int));
                master.Columns.Add("Fecha", typeof(DateTime));
                master.Columns.Add("Nombre", typeof(string));
                master.Columns.Add("UUDFactura", typeof(string));
                master.Columns.Add("Importe", typeof(decimal));
                master.Columns.Add("Banco", typeof(string));
                master.Columns.Add("NumeroCuenta", typeof(string));
                master.Columns.Add("FechaMovimientoBanco", typeof(DateTime));
                master.Columns.Add("Concepto", typeof(string));
                master.Columns.Add("ImporteBanco", typeof(decimal));
                master.Columns.Add("Marca", typeof(string));
                master.Columns.Add("Mensaje", typeof(string));
                master.Columns.Add("Estatus", typeof(bool));
                DataTable detail = report.Tables.Add("Candidatos");
                detail.Columns.Add("Id", typeof(int));
                detail.Columns.Add("Movimiento", typeof(int));
                detail.Columns.Add("Correcto", typeof(bool));
                detail.Columns.Add("Banco", typeof(string));
                detail.Columns.Add("NumeroCuenta", typeof(string));
                detail.Columns.Add("FechaMovimientoBanco", typeof(DateTime));
                detail.Columns.Add("Importe", typeof(decimal));
                detail.Columns.Add("Texto", typeof(string));

                foreach (DataRow w in workPaper)
                {
                    List<DataRow> found = candidates[w];
                    bool correct = found.Count == 1 && candidates.Values.Count(c => c.Contains(found[0])) == 1;
                    DataRow move = correct ? found[0] : null;
                    master.Rows.Add(w["NUM_DOC"], move?["NUM_DOC"], w["Fecha"], w["Nombre"], w["UUID"], w["Importe"], move?["Banco"], move?["NumeroCuenta"], move?["Fecha"],
                        move?["Concepto"], move?["Importe"], "", correct ? "Correcto" : found.Count > 0 ? "Por Definir" : "No Conciliado", correct);
                    foreach (DataRow m in found)
                        detail.Rows.Add(w["NUM_DOC"], m["NUM_DOC"], correct, m["Banco"], m["NumeroCuenta"], m["Fecha"], m["Importe"], m["Concepto"]);
                }
                foreach (DataRow m in moves.Where(m => !candidates.Values.Any(c => c.Contains(m))))
                    master.Rows.Add(null, m["NUM_DOC"], null, null, null, null, m["Banco"], m["NumeroCuenta"], m["Fecha"], m["Concepto"], m["Importe"], "", "No Conciliado", false);
                report.Relations.Add(new DataRelation("Level1", master.Columns["Id"], detail.Columns["Id"], false));

                Fire(new EVRERA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "UPDATEDATA", Obj = report });
                Fire(new EVRERA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "FINISHED" });
            }
            catch (Exception ex)
            {
                Fire(new EVRERA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = "GetReport_ReconciliationMovements: " + ex.Message });
            }
        }

        /// <summary>XML text of the CFDI of the UUID, from AuditaNET's book gMaestraSAT (system database).</summary>
        public string GetXML(string uuid)
        {
            DataTable xml = SqlHelper.GetTable("SELECT XMLSAT FROM gMaestraSAT WHERE UUIDSAT = @uuid AND XMLSAT IS NOT NULL LIMIT 1",
                GLOBAL.CONFIG.SystemConnectionString, "@uuid", uuid);
            if (xml.Rows.Count == 0)
                throw new InvalidOperationException("No se encontró el XML del UUID [" + uuid + "] en AuditaNET.");
            return Convert.ToString(xml.Rows[0][0]);
        }

        /// <summary>The stored statement movements (Movimiento = folio), to mark in the PDF statements.</summary>
        public DataTable GetMovements()
        {
            return SqlHelper.GetTable("SELECT NUM_DOC AS Movimiento, Banco, NumeroCuenta, Fecha AS FechaMovimientoBanco, Concepto, Cargo, Abono "
                + "FROM EstadosCuentaBanco ORDER BY Fecha, NUM_DOC", GLOBAL.CONFIG.SystemConnectionString);
        }

        /// <summary>Sends the step through the callback of either kind (an EVRERA step is a PROCNASA step too).</summary>
        private void Fire(EVRERA.BackgroundTask.CLS_BackgroundResponseInfo info)
        {
            if (CallBack is EVRERA.BackgroundTask.CLS_BackgroundCallBack evrera)
                evrera.FireEvent(info);
            else
                (CallBack as PROCNASA.BackgroundTask.CLS_BackgroundCallBack)?.FireEvent(info);
        }
    }

    /// <summary>Import of ERP bank-statement movement files.</summary>
    public class CLS_MovimientosEstadosCuentaERP_BAL
    {
        /// <summary>The columns of a work-paper workbook (first sheet, first row = names): Origen (Clientes or
        /// Proveedores), Fecha, Nombre, UUID, Importe.</summary>
        public static readonly string[] WorkPaperColumns = { "Origen", "Fecha", "Nombre", "UUID", "Importe" };

        public LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack CallBack { get; set; }

        /// <summary>Files to import (No, FileName, Description, Status, Message).</summary>
        public DataTable dtFiles { get; set; }

        public void CreateFileTable()
        {
            dtFiles = new DataTable("Files");
            dtFiles.Columns.Add("No", typeof(int));
            dtFiles.Columns.Add("FileName", typeof(string));
            dtFiles.Columns.Add("Description", typeof(string));
            dtFiles.Columns.Add("Status", typeof(string));
            dtFiles.Columns.Add("Message", typeof(string));
        }

        public void AddFile(string fileName)
        {
            if (dtFiles == null) CreateFileTable();
            dtFiles.Rows.Add(dtFiles.Rows.Count + 1, fileName, System.IO.Path.GetFileName(fileName), string.Empty, string.Empty);
        }

        /// <summary>Imports every file of dtFiles, emitting SHOWSPLASH, PROGRESS, MESSAGE, UPDATEROW, HIDESPLASH, FINISHED or ERROR.
        /// Files go in the grid's order (by file name), so the row handle of each is its position; a file is stored
        /// whole into book PapelTrabajoERP or not at all, and its row says why.</summary>
        public void Import()
        {
            try
            {
                DataRow[] files = dtFiles == null ? new DataRow[0] : dtFiles.Select("", "FileName");
                if (files.Length == 0)
                    throw new InvalidOperationException("Seleccione un archivo válido");
                Fire(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH", MssgGral = "Por favor, espere un momento", MssgDet = "Importando papeles de trabajo" });
                int imported = 0;
                for (int i = 0; i < files.Length; i++)
                {
                    Fire(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "PROGRESS", IntValue = i, Obj = 0 });
                    string message;
                    try
                    {
                        message = ImportFile(Convert.ToString(files[i]["FileName"])) + " movimientos importados";
                        imported++;
                        Fire(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "PROGRESS", IntValue = i, Obj = 100 });
                    }
                    catch (Exception ex)
                    {
                        message = ex.Message;
                    }
                    Fire(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "MESSAGE", IntValue = i, StrValue = message });
                    Fire(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "UPDATEROW", IntValue = i });
                }
                Fire(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
                Fire(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "FINISHED", MssgGral = string.Format("Importación terminada: {0} de {1} archivos importados.", imported, files.Length) });
            }
            catch (Exception ex)
            {
                Fire(new PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgError = ex.Message });
            }
        }

        /// <summary>Stores the rows of the work-paper workbook; returns how many.</summary>
        private static int ImportFile(string fileName)
        {
            DataTable sheet = CLS_Excel.GetExcelData(fileName).Tables[0];
            string[] missing = WorkPaperColumns.Where(c => !sheet.Columns.Contains(c)).ToArray();
            if (missing.Length > 0)
                throw new InvalidOperationException("Falta la columna " + string.Join(", ", missing));
            CLS_BookDataset book = new CLS_BookDataset("PapelTrabajoERP", "0 > 1");
            int line = 1;
            foreach (DataRow row in sheet.Rows)
            {
                line++;
                if (WorkPaperColumns.All(c => string.IsNullOrWhiteSpace(Convert.ToString(row[c]))))
                    continue;
                try
                {
                    string origen = Convert.ToString(row["Origen"]).Trim();
                    if (origen != "Clientes" && origen != "Proveedores")
                        throw new FormatException("el origen debe ser Clientes o Proveedores");
                    DataRow workPaper = book.HeaderTable.NewRow();
                    workPaper["Origen"] = origen;
                    workPaper["Fecha"] = CLS_DateTime.ParseExact(Convert.ToString(row["Fecha"]));
                    workPaper["Nombre"] = Convert.ToString(row["Nombre"]).Trim();
                    workPaper["UUID"] = Convert.ToString(row["UUID"]).Trim();
                    workPaper["Importe"] = decimal.Parse(Convert.ToString(row["Importe"]), NumberStyles.Any, new CultureInfo("es-MX"));
                    book.HeaderTable.Rows.Add(workPaper);
                }
                catch (Exception ex)
                {
                    throw new FormatException("Fila " + line + ": " + ex.Message);
                }
            }
            book.Update();
            return book.HeaderTable.Rows.Count;
        }

        private void Fire(PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo info)
        {
            CallBack?.FireEvent(info);
        }
    }
}
