// LORVAVEX business layer (ContaNET ERP interface INNSIST): pending/assigned CFDI UUIDs and INNSIST settings.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.EntityLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataLayer;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST
{
    /// <summary>CFDI UUIDs not yet assigned to a póliza (book ContanetAMR_UUIDsSob) and AuditaNET lookups.</summary>
    public class CLS_UUIDsSinAsignar_BAL
    {
        public bool CheckIfBookUUIDSinasignar()
        {
            return new LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book().GetBook("ContanetAMR_UUIDsSob") != null;
        }

        /// <summary>True when AuditaNET's book gMaestraSAT is in the system database.</summary>
        public bool CheckIfBookgMaestraSAT()
        {
            return SqlHelper.GetTable("SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'gMaestraSAT'",
                GLOBAL.CONFIG.SystemConnectionString).Rows.Count > 0;
        }

        /// <summary>UUIDs of the period with their assignment (the further links of a UUID,
        /// "AsignacionMultiple" and "CopiaUUID" rows, are left out). AnioPoliza and MesPoliza come as
        /// text, since the form joins a UUID's further links to the link columns with "|".</summary>
        public DataTable GetSimpleHelpTableUUIDSA(string mes, int anio)
        {
            return GetUUIDsOfPeriod("COALESCE(OrigenInfo, '') NOT IN ('AsignacionMultiple', 'CopiaUUID')", mes, anio);
        }

        /// <summary>Rows of ContanetAMR_UUIDsSob of the period (MesPeriodo, AnioPeriodo) that meet the condition.</summary>
        private static DataTable GetUUIDsOfPeriod(string condition, string mes, int anio)
        {
            return SqlHelper.GetTable("SELECT NUM_DOC, AnioPeriodo, MesPeriodo, Fecha, NumUnIdenPol, NumUnIdenParti, Serie, Folio, UUID_CFDI, CompNalRFC, "
                + "CompNalMontoTot, OrigenDoc, TipoDoc, OrigenInfo, CAST(AnioPoliza AS CHAR) AS AnioPoliza, CAST(MesPoliza AS CHAR) AS MesPoliza "
                + "FROM ContanetAMR_UUIDsSob WHERE NUM_DOC > 0 AND MesPeriodo = @mes AND AnioPeriodo = @anio AND " + condition + " ORDER BY NUM_DOC",
                GLOBAL.CONFIG.SystemConnectionString, "@mes", mes, "@anio", anio);
        }

        /// <summary>The UUIDs of the period already brought from INNSIST (OrigenInfo "Innsist").</summary>
        public DataTable GetSimpleHelpTableUUIDSAInnsist(string mes, int anio)
        {
            return GetUUIDsOfPeriod("OrigenInfo = 'Innsist'", mes, anio);
        }

        /// <summary>Copies the pending UUIDs of the period (table BwG_UUIDsSinAsignados of the company's
        /// INNSIST database, and of the payroll database when it is a separate one) into
        /// ContanetAMR_UUIDsSob with OrigenInfo "Innsist", leaving out UUIDs already there; false when
        /// none was copied.</summary>
        public bool LoadUUIDsSinAsignarfromINNSIST(string mes, string anio)
        {
            CLS_GeneralConfigLORVAVEX_INNSIST_Info config = new CLS_GeneralConfigLORVAVEX_INNSIST_BAL().GetEntityObject();
            if (config == null)
                return false;
            DataTable pending = GetInnsistPending(config.InnsistServer, config.InnsistDataBase, config.CompanyKey, mes, anio);
            if (config.Nomina == 1)
                pending.Merge(GetInnsistPending(config.NominaInnsistServer, config.NominaInnsistDataBase, config.NominaInnsistCompanyKey, mes, anio));
            CLS_BookDataset book = new CLS_BookDataset("ContanetAMR_UUIDsSob", "NUM_DOC = 0");
            foreach (DataRow pendingRow in pending.Rows)
            {
                string uuid = Convert.ToString(pendingRow["UUID"]).Trim();
                if (ExistsComprobanteById(uuid) || book.HeaderTable.Select("UUID_CFDI = '" + uuid.Replace("'", "''") + "'").Length > 0)
                    continue;
                DataRow row = book.HeaderTable.NewRow();
                row["UUID_CFDI"] = uuid;
                row["CompNalRFC"] = pendingRow["RFC"];
                row["MesPeriodo"] = Convert.ToInt32(mes);
                row["AnioPeriodo"] = Convert.ToInt32(anio);
                row["Fecha"] = pendingRow["Fecha"];
                row["CompNalMontoTot"] = pendingRow["Total"];
                row["Serie"] = pendingRow["Serie"];
                row["Folio"] = pendingRow["Folio"];
                row["TipoDoc"] = pendingRow["TipoComprobante"];
                row["OrigenDoc"] = pendingRow["Origen"];
                row["OrigenInfo"] = "Innsist";
                book.HeaderTable.Rows.Add(row);
            }
            book.Update();
            return book.HeaderTable.Rows.Count > 0;
        }

        /// <summary>The pending UUIDs of the company in the period, from the INNSIST database on the
        /// server (the system database's server when none is given).</summary>
        private static DataTable GetInnsistPending(string server, string dataBase, string companyKey, string mes, string anio)
        {
            return SqlHelper.GetTable("SELECT UUID, RFC, Fecha, Total, Serie, Folio, TipoComprobante, Origen FROM BwG_UUIDsSinAsignados "
                + "WHERE CompanyKey = @key AND Ejercicio = @anio AND Periodo = @mes ORDER BY Fecha, UUID",
                CLS_GeneralConfigLORVAVEX_INNSIST_BAL.GetConnectionString(server, dataBase), "@key", companyKey, "@anio", anio, "@mes", mes);
        }

        /// <summary>The rows of ContanetAMR_UUIDsSob assigned to a póliza of the period (AnioPoliza, MesPoliza).</summary>
        public DataTable GetSimpleHelpTableUUIDAsig(string mes, int anio)
        {
            return SqlHelper.GetTable("SELECT * FROM ContanetAMR_UUIDsSob WHERE AnioPoliza = @anio AND MesPoliza = @mes AND COALESCE(NumUnIdenPol, '') <> '' ORDER BY NUM_DOC",
                GLOBAL.CONFIG.SystemConnectionString, "@anio", anio, "@mes", Convert.ToInt32(mes));
        }

        /// <summary>The further links of UUIDs of the period to other pólizas (OrigenInfo "AsignacionMultiple").</summary>
        public DataTable GetTableUUIDAsigManualMultp(string mes, int anio)
        {
            return GetUUIDsOfPeriod("OrigenInfo = 'AsignacionMultiple'", mes, anio);
        }

        /// <summary>True when a row links the UUID to that póliza and partida of the póliza period.</summary>
        public bool GetUUIDAsignado2FolioPoliza(string mes, int anio, string uuid, string folioPoliza, string folioPartida)
        {
            return SqlHelper.GetTable("SELECT 1 FROM ContanetAMR_UUIDsSob WHERE NUM_DOC > 0 AND UUID_CFDI = @uuid AND NumUnIdenPol = @poliza "
                + "AND NumUnIdenParti = @partida AND MesPoliza = @mes AND AnioPoliza = @anio LIMIT 1", GLOBAL.CONFIG.SystemConnectionString,
                "@uuid", uuid, "@poliza", folioPoliza.Trim(), "@partida", folioPartida.Trim(), "@mes", mes, "@anio", anio).Rows.Count > 0;
        }

        /// <summary>Row NUM_DOC of ContanetAMR_UUIDsSob as entity, or null.</summary>
        public CLS_UUIDsSinAsignar_Info GetEntityObject(int numDoc)
        {
            DataTable table = SqlHelper.GetTable("SELECT NUM_DOC, UUID_CFDI, NumUnIdenPol, NumUnIdenParti, AnioPoliza, MesPoliza, OrigenInfo "
                + "FROM ContanetAMR_UUIDsSob WHERE NUM_DOC = @numDoc", GLOBAL.CONFIG.SystemConnectionString, "@numDoc", numDoc);
            if (table.Rows.Count == 0)
                return null;
            DataRow row = table.Rows[0];
            return new CLS_UUIDsSinAsignar_Info
            {
                Id = Convert.ToInt32(row["NUM_DOC"]),
                UUID_CFDI = Convert.ToString(row["UUID_CFDI"]),
                NumUnIdenPol = Convert.ToString(row["NumUnIdenPol"]),
                NumUnIdenParti = Convert.ToString(row["NumUnIdenParti"]),
                AnioPoliza = row["AnioPoliza"] == DBNull.Value ? 0 : Convert.ToDouble(row["AnioPoliza"]),
                MesPoliza = Convert.ToString(row["MesPoliza"]),
                OrigenInfo = Convert.ToString(row["OrigenInfo"])
            };
        }

        /// <summary>Updates row Id, or with Id 0 adds a row (a further link of the UUID) that takes the
        /// CFDI's data (RFC, period, date, total, serie, folio, type, origin) from the UUID's first row.</summary>
        public void Save(CLS_UUIDsSinAsignar_Info info)
        {
            CLS_BookDataset book = new CLS_BookDataset("ContanetAMR_UUIDsSob", "NUM_DOC = @id", "@id", info.Id > 0 ? info.Id : 0);
            DataRow row = info.Id > 0 ? book.HeaderTable.Rows[0] : book.HeaderTable.NewRow();
            if (info.Id == 0)
            {
                DataTable comprobante = GetComprobanteById(info.UUID_CFDI);
                if (comprobante.Rows.Count > 0)
                    foreach (DataColumn column in comprobante.Columns)
                        row[column.ColumnName] = comprobante.Rows[0][column];
                book.HeaderTable.Rows.Add(row);
            }
            row["UUID_CFDI"] = info.UUID_CFDI;
            row["NumUnIdenPol"] = info.NumUnIdenPol;
            row["NumUnIdenParti"] = info.NumUnIdenParti;
            row["AnioPoliza"] = Convert.ToInt32(info.AnioPoliza);
            row["MesPoliza"] = Convert.ToInt32(info.MesPoliza);
            row["OrigenInfo"] = info.OrigenInfo;
            book.Update();
            info.Id = Convert.ToInt32(row["NUM_DOC"]);
        }

        /// <summary>Links row NUM_DOC to the póliza and partida of the póliza period.</summary>
        public void AsignarFolioPoliza(int numDoc, int folioPoliza, int folioPartida, int mes, int anio)
        {
            SqlHelper.GetTable("UPDATE ContanetAMR_UUIDsSob SET NumUnIdenPol = @poliza, NumUnIdenParti = @partida, MesPoliza = @mes, AnioPoliza = @anio "
                + "WHERE NUM_DOC = @numDoc", GLOBAL.CONFIG.SystemConnectionString,
                "@poliza", folioPoliza.ToString(), "@partida", folioPartida.ToString(), "@mes", mes, "@anio", anio, "@numDoc", numDoc);
        }

        /// <summary>Removes the link of row NUM_DOC. With actualizarPoliza (the UUID's row as the
        /// assignment screen shows it, with all its links) the further links of that UUID in the period
        /// (mes, anio of the UUIDs) go too.</summary>
        public void DesAsignarFolioPoliza(int numDoc, bool actualizarPoliza, string mes, int anio)
        {
            if (actualizarPoliza)
                SqlHelper.GetTable("DELETE m FROM ContanetAMR_UUIDsSob m JOIN ContanetAMR_UUIDsSob u ON u.UUID_CFDI = m.UUID_CFDI "
                    + "WHERE u.NUM_DOC = @numDoc AND m.OrigenInfo = 'AsignacionMultiple' AND m.MesPeriodo = @mes AND m.AnioPeriodo = @anio",
                    GLOBAL.CONFIG.SystemConnectionString, "@numDoc", numDoc, "@mes", mes, "@anio", anio);
            SqlHelper.GetTable("UPDATE ContanetAMR_UUIDsSob SET NumUnIdenPol = NULL, NumUnIdenParti = NULL, MesPoliza = NULL, AnioPoliza = NULL "
                + "WHERE NUM_DOC = @numDoc", GLOBAL.CONFIG.SystemConnectionString, "@numDoc", numDoc);
        }

        /// <summary>Deletes row NUM_DOC (a further link or a copy of a UUID).</summary>
        public void EliminarUUID2FolioPolizaById(int numDoc)
        {
            SqlHelper.GetTable("DELETE FROM ContanetAMR_UUIDsSob WHERE NUM_DOC = @numDoc", GLOBAL.CONFIG.SystemConnectionString, "@numDoc", numDoc);
        }

        /// <summary>Deletes the UUID copies (OrigenInfo "CopiaUUID") on pólizas of the period: those of the
        /// póliza, or of its partida when given; every copy of the period when no póliza is given.</summary>
        public void EliminarCopiaUUID2FolioPoliza(string folioPoliza, string partida, string mes, int anio)
        {
            SqlHelper.GetTable("DELETE FROM ContanetAMR_UUIDsSob WHERE OrigenInfo = 'CopiaUUID' AND MesPoliza = @mes AND AnioPoliza = @anio "
                + "AND (@poliza = '' OR NumUnIdenPol = @poliza) AND (@partida = '' OR NumUnIdenParti = @partida)", GLOBAL.CONFIG.SystemConnectionString,
                "@mes", mes, "@anio", anio, "@poliza", (folioPoliza ?? "").Trim(), "@partida", (partida ?? "").Trim());
        }

        /// <summary>The CFDI's data from the UUID's rows of ContanetAMR_UUIDsSob, its first row first.</summary>
        public DataTable GetComprobanteById(string uuid)
        {
            return SqlHelper.GetTable("SELECT CompNalRFC, MesPeriodo, Fecha, CompNalMontoTot, AnioPeriodo, Serie, Folio, TipoDoc, OrigenDoc "
                + "FROM ContanetAMR_UUIDsSob WHERE NUM_DOC > 0 AND UUID_CFDI = @uuid ORDER BY NUM_DOC", GLOBAL.CONFIG.SystemConnectionString, "@uuid", uuid);
        }

        public bool ExistsComprobanteById(string uuid)
        {
            return SqlHelper.GetTable("SELECT 1 FROM ContanetAMR_UUIDsSob WHERE NUM_DOC > 0 AND UUID_CFDI = @uuid LIMIT 1",
                GLOBAL.CONFIG.SystemConnectionString, "@uuid", uuid).Rows.Count > 0;
        }

        /// <summary>The UUID's row of AuditaNET's gMaestraSAT (NUM_DOC, UUIDSAT, OrigenSAT, CanceladoSAT), or null.</summary>
        public DataRow GetEntityObjectByUUIDInAuditaNET(string uuid)
        {
            DataTable table = SqlHelper.GetTable("SELECT NUM_DOC, UUIDSAT, OrigenSAT, CanceladoSAT FROM gMaestraSAT WHERE UUIDSAT = @uuid ORDER BY NUM_DOC LIMIT 1",
                GLOBAL.CONFIG.SystemConnectionString, "@uuid", uuid);
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        /// <summary>AuditaNET vs ContaNET for a period: the CFDIs stamped in it, AUDITANET true and CONTANET true when a
        /// póliza or ContanetAMR_UUIDsSob holds the UUID; then the UUIDs of the period's pólizas and of ContanetAMR_UUIDsSob
        /// that AuditaNET lacks (AUDITANET false). PERIODO is the Spanish month name, EJERCICIO the year.</summary>
        public DataTable GetSimpleHelpAuditaNETvsContaNET(string mes, int anio)
        {
            const string periodo = "ELT(@mes, 'Enero', 'Febrero', 'Marzo', 'Abril', 'Mayo', 'Junio', 'Julio', 'Agosto', 'Septiembre', 'Octubre', 'Noviembre', 'Diciembre')";
            string contaNet = "SELECT UUID, RFC, TOTAL, FECHA, AnioPeriodo, MesPeriodo FROM (" + CLS_CargarFacturas_DAL.Polizas + ") c UNION ALL "
                + "SELECT UUID_CFDI, CompNalRFC, CompNalMontoTot, Fecha, AnioPeriodo, MesPeriodo FROM ContanetAMR_UUIDsSob WHERE UUID_CFDI <> ''";
            DataTable table = SqlHelper.GetTable("SELECT g.OrigenSAT AS ORIGEN, " + periodo + " AS PERIODO, @anio AS EJERCICIO, g.UUIDSAT AS UUID, 1 AS AUDITANET, "
                + "g.UUIDSAT IN (SELECT UUID FROM (" + contaNet + ") u) AS CONTANET, g.TipoComprobanteSAT AS TIPOCOMPROBANTE, g.FolioSAT AS FOLIO, "
                + "g.SerieSAT AS SERIE, g.RFCSAT AS RFC, g.FechaTimbradoSAT AS FECHA, g.TotalSAT AS TOTAL FROM gMaestraSAT g "
                + "WHERE YEAR(g.FechaTimbradoSAT) = @anio AND MONTH(g.FechaTimbradoSAT) = @mes UNION ALL "
                + "SELECT 'Indefinido', " + periodo + ", @anio, u.UUID, 0, 1, NULL, NULL, NULL, MIN(u.RFC), MIN(u.FECHA), MIN(u.TOTAL) FROM (" + contaNet + ") u "
                + "WHERE u.AnioPeriodo = @anio AND u.MesPeriodo = @mes AND u.UUID NOT IN (SELECT UUIDSAT FROM gMaestraSAT) GROUP BY u.UUID ORDER BY AUDITANET DESC, ORIGEN, UUID",
                GLOBAL.CONFIG.SystemConnectionString, "@anio", anio, "@mes", Convert.ToInt32(mes));
            DataTable result = table.Clone();
            result.Columns["AUDITANET"].DataType = typeof(bool);
            result.Columns["CONTANET"].DataType = typeof(bool);
            foreach (DataRow row in table.Rows)
                result.Rows.Add(row.ItemArray);
            return result;
        }

        /// <summary>The CFDIs of AuditaNET of a month (Spanish name), origin and type, with their taxes when desglosaImpuestos
        /// is 1 (SP_RPT_REPORTECOMPROBANTES_GMAESTRASAT_2EXCEL, which CLS_Reports_BAL creates).</summary>
        public DataTable GetExecStoredProcedure(int anio, string nombreMes, string origen, string tipoComprobante, int desglosaImpuestos)
        {
            Hashtable parameters = new Hashtable { { "@ANIO", anio }, { "@MES", nombreMes }, { "@ORIGEN", origen }, { "@TIPOCOMPROBANTE", tipoComprobante }, { "@DESGLOSAIMPUESTOS", desglosaImpuestos } };
            return SqlHelper.GetTableFromStoredProcedure("SP_RPT_REPORTECOMPROBANTES_GMAESTRASAT_2EXCEL", parameters, GLOBAL.CONFIG.SystemConnectionString, 900);
        }
    }

    /// <summary>INNSIST connection settings (one row per company), book ContaNET_ConfigINNSIST that
    /// option CNCNI creates.</summary>
    public class CLS_GeneralConfigLORVAVEX_INNSIST_BAL
    {
        private const string BookName = "ContaNET_ConfigINNSIST";

        /// <summary>The company's INNSIST settings, or null when there is no INNSIST interface.</summary>
        public CLS_GeneralConfigLORVAVEX_INNSIST_Info GetEntityObject()
        {
            if (SqlHelper.GetTable("SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @name",
                GLOBAL.CONFIG.SystemConnectionString, "@name", BookName).Rows.Count == 0)
                return null;
            DataTable table = GetEntityObjectAll();
            if (table.Rows.Count == 0)
                return null;
            DataRow row = table.Rows[0];
            return new CLS_GeneralConfigLORVAVEX_INNSIST_Info
            {
                Id = Convert.ToInt32(row["NUM_DOC"]),
                CompanyRFC = Convert.ToString(row["CompanyRFC"]),
                InnsistServer = Convert.ToString(row["InnsistServer"]),
                InnsistDataBase = Convert.ToString(row["InnsistDataBase"]),
                CompanyKey = Convert.ToString(row["CompanyKey"]),
                Nomina = Convert.ToBoolean(row["Nomina"]) ? 1 : 0,
                NominaInnsistServer = Convert.ToString(row["NominaInnsistServer"]),
                NominaInnsistDataBase = Convert.ToString(row["NominaInnsistDataBase"]),
                NominaInnsistCompanyKey = Convert.ToString(row["NominaInnsistCompanyKey"])
            };
        }

        public DataTable GetEntityObjectAll()
        {
            return SqlHelper.GetTable("SELECT NUM_DOC, CompanyRFC, InnsistServer, InnsistDataBase, CompanyKey, Nomina, NominaInnsistServer, "
                + "NominaInnsistDataBase, NominaInnsistCompanyKey FROM ContaNET_ConfigINNSIST WHERE NUM_DOC > 0 ORDER BY NUM_DOC",
                GLOBAL.CONFIG.SystemConnectionString);
        }

        /// <summary>Inserts the settings row (Id 0) or updates row Id.</summary>
        public void Save(CLS_GeneralConfigLORVAVEX_INNSIST_Info info)
        {
            CLS_BookDataset book = new CLS_BookDataset(BookName, "NUM_DOC > 0");
            DataRow row = book.HeaderTable.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["NUM_DOC"]) == info.Id);
            if (row == null)
            {
                row = book.HeaderTable.NewRow();
                book.HeaderTable.Rows.Add(row);
            }
            row["CompanyRFC"] = info.CompanyRFC;
            row["InnsistServer"] = info.InnsistServer;
            row["InnsistDataBase"] = info.InnsistDataBase;
            row["CompanyKey"] = info.CompanyKey;
            row["Nomina"] = info.Nomina == 1;
            row["NominaInnsistServer"] = info.NominaInnsistServer;
            row["NominaInnsistDataBase"] = info.NominaInnsistDataBase;
            row["NominaInnsistCompanyKey"] = info.NominaInnsistCompanyKey;
            book.Update();
        }

        /// <summary>The companies of the INNSIST database "[server].[db]" or "[db]" (company or payroll
        /// database); an unreachable server or unknown database throws.</summary>
        public DataTable ValidateINNSISTConnection(string serverAndDatabase, bool nomina)
        {
            return SqlHelper.GetTable("SELECT CompanyKey, Nombre FROM Empresas", GetConnectionString(serverAndDatabase));
        }

        /// <summary>Connection string of the INNSIST database on the server (the system database's server
        /// when none is given).</summary>
        internal static string GetConnectionString(string server, string dataBase)
        {
            return GetConnectionString((string.IsNullOrWhiteSpace(server) ? "" : "[" + server.Trim() + "].") + "[" + dataBase + "]");
        }

        /// <summary>Connection string of the INNSIST database "[server].[db]" or "[db]": the system
        /// database's account on that server (the system database's server when none is given).</summary>
        internal static string GetConnectionString(string serverAndDatabase)
        {
            string[] parts = Regex.Matches(serverAndDatabase ?? "", @"\[([^\]]*)\]").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            if (parts.Length == 0)
                throw new ArgumentException("No se ha indicado la base de datos de INNSIST.");
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = GLOBAL.CONFIG.SystemConnectionString };
            builder.Remove("Initial Catalog");
            builder["Database"] = parts[parts.Length - 1];
            if (parts.Length > 1)
            {
                builder.Remove("Data Source");
                builder["Server"] = parts[0];
            }
            return builder.ConnectionString;
        }
    }
}
