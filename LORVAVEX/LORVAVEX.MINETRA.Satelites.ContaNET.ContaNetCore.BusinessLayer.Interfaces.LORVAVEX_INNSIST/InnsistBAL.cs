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

        public DataTable GetSimpleHelpTableUUIDSA(string mes, int anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetSimpleHelpTableUUIDSA: UUIDs of the period with their assignment (UUID_CFDI, NUM_DOC, ..., AnioPoliza, MesPoliza)."); }

        public DataTable GetSimpleHelpTableUUIDSAInnsist(string mes, int anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetSimpleHelpTableUUIDSAInnsist: pending UUIDs loaded from INNSIST for the period."); }

        public bool LoadUUIDsSinAsignarfromINNSIST(string mes, string anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.LoadUUIDsSinAsignarfromINNSIST: copy INNSIST pending UUIDs of the period into ContanetAMR_UUIDsSob."); }

        /// <summary>The rows of ContanetAMR_UUIDsSob assigned to a póliza of the period (AnioPoliza, MesPoliza).</summary>
        public DataTable GetSimpleHelpTableUUIDAsig(string mes, int anio)
        {
            return SqlHelper.GetTable("SELECT * FROM ContanetAMR_UUIDsSob WHERE AnioPoliza = @anio AND MesPoliza = @mes AND COALESCE(NumUnIdenPol, '') <> '' ORDER BY NUM_DOC",
                GLOBAL.CONFIG.SystemConnectionString, "@anio", anio, "@mes", Convert.ToInt32(mes));
        }

        public DataTable GetTableUUIDAsigManualMultp(string mes, int anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetTableUUIDAsigManualMultp: UUIDs assigned manually to several pólizas in the period."); }

        public bool GetUUIDAsignado2FolioPoliza(string mes, int anio, string uuid, string folioPoliza, string folioPartida)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetUUIDAsignado2FolioPoliza: true when the UUID is assigned to that póliza/partida."); }

        public CLS_UUIDsSinAsignar_Info GetEntityObject(int numDoc)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetEntityObject: ContanetAMR_UUIDsSob row NUM_DOC as entity."); }

        public void Save(CLS_UUIDsSinAsignar_Info info)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.Save: insert (Id 0) or update the ContanetAMR_UUIDsSob row."); }

        public void AsignarFolioPoliza(int numDoc, int folioPoliza, int folioPartida, int mes, int anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.AsignarFolioPoliza: assign the UUID row to the póliza/partida of the period."); }

        public void DesAsignarFolioPoliza(int numDoc, bool actualizarPoliza, string mes, int anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.DesAsignarFolioPoliza: remove the assignment of the UUID row (and from the póliza when asked)."); }

        public void EliminarUUID2FolioPolizaById(int numDoc)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.EliminarUUID2FolioPolizaById: delete the assignment row NUM_DOC."); }

        public void EliminarCopiaUUID2FolioPoliza(string folioPoliza, string partida, string mes, int anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.EliminarCopiaUUID2FolioPoliza: delete the UUID copy on the póliza/partida of the period."); }

        public DataTable GetComprobanteById(string uuid)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetComprobanteById: ContanetAMR_UUIDsSob rows of the UUID (CompNalRFC, MesPeriodo, Fecha, CompNalMontoTot, AnioPeriodo)."); }

        public bool ExistsComprobanteById(string uuid)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.ExistsComprobanteById: true when the UUID is already in ContanetAMR_UUIDsSob."); }

        public DataRow GetEntityObjectByUUIDInAuditaNET(string uuid)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetEntityObjectByUUIDInAuditaNET: AuditaNET gMaestraSAT row of the UUID (CanceladoSAT), or null."); }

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
