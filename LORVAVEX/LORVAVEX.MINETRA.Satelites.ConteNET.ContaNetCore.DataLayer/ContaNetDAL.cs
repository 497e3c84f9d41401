// LORVAVEX business layer, data access (ContaNET core): bulk póliza import and AuditaNET invoice loading.
using System;
using System.Data;
using System.Linq;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataLayer
{
    /// <summary>Bulk insert of ContaNET_NewPolizasSAT rows.</summary>
    public class CLS_Import_Bulk_DAL
    {
        private const string BookName = "ContaNET_NewPolizasSAT";

        public int GetRecordCount(int mes, int anio)
        {
            return Convert.ToInt32(LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("SELECT COUNT(*) FROM ContaNET_NewPolizasSAT WHERE MesPeriodo = @mes AND AnioPeriodo = @anio",
                LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, "@mes", mes, "@anio", anio).Rows[0][0]);
        }

        /// <summary>Removes the period's póliza rows, so that the new import replaces them.</summary>
        public void ValidateData(int mes, int anio)
        {
            LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("DELETE FROM ContaNET_NewPolizasSAT WHERE MesPeriodo = @mes AND AnioPeriodo = @anio",
                LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, "@mes", mes, "@anio", anio);
        }

        /// <summary>Inserts the added rows (a book dataset's HeaderTable) in one transaction.</summary>
        public void Insert(DataTable rows)
        {
            LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.CLS_BookDataset.Write(new LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book().GetBook(BookName), rows);
        }
    }

    /// <summary>Invoices of AuditaNET vs pólizas of ContaNET (direct connection strings).</summary>
    public class CLS_CargarFacturas_DAL
    {
        /// <summary>The CFDI columns of AuditaNET's gMaestraSAT (alias g) that the audits read.</summary>
        internal const string Facturas = "g.NUM_DOC AS IDGMAESTRA, g.UUIDSAT AS UUID, g.OrigenSAT AS ORIGEN, g.TipoComprobanteSAT AS TIPOCOMPROBANTE, "
            + "g.SerieSAT AS SERIE, g.FolioSAT AS FOLIO, g.RFCSAT AS RFC, g.RazonSocialSAT AS RAZONSOCIAL, g.FechaTimbradoSAT AS FECHATIMBRADO, "
            + "g.FechaEmisionSAT AS FECHAFACTURACION, g.TotalSAT AS TOTAL, IF(g.CanceladoSAT = 1, 'CANCELADO', 'VIGENTE') AS ESTATUSSAT, "
            + "CAST(NULL AS CHAR(10)) AS ESTATUSEMPRESA";

        /// <summary>The UUIDs that ContaNET's pólizas hold (UUID, POLIZA, PARTIDA, AnioPeriodo, MesPeriodo, FECHA, RFC, TOTAL):
        /// the lines' UUID_CFDI and the UUIDs of ContanetAMR_UUIDsSob assigned to a póliza line (dated as the póliza).</summary>
        internal const string Polizas = "SELECT UUID_CFDI AS UUID, NumUnIdenPol AS POLIZA, NumUnIdenParti AS PARTIDA, AnioPeriodo, MesPeriodo, Fecha AS FECHA, "
            + "CompNalRFC AS RFC, CompNalMontoTotal AS TOTAL FROM ContaNET_NewPolizasSAT WHERE UUID_CFDI <> '' "
            + "UNION ALL SELECT s.UUID_CFDI, s.NumUnIdenPol, s.NumUnIdenParti, s.AnioPoliza, s.MesPoliza, (SELECT MIN(p.Fecha) FROM ContaNET_NewPolizasSAT p "
            + "WHERE p.NumUnIdenPol = s.NumUnIdenPol AND p.AnioPeriodo = s.AnioPoliza AND p.MesPeriodo = s.MesPoliza), s.CompNalRFC, s.CompNalMontoTot "
            + "FROM ContanetAMR_UUIDsSob s WHERE s.UUID_CFDI <> '' AND s.NumUnIdenPol <> ''";

        /// <summary>The date column of gMaestraSAT that places a CFDI in a period.</summary>
        internal static string FechaFactura(bool porFechaTimbrado)
        {
            return porFechaTimbrado ? "g.FechaTimbradoSAT" : "g.FechaEmisionSAT";
        }

        /// <summary>The origin list of the callers ("'Clientes', 'Proveedores'") as a condition on @origen.</summary>
        internal const string EnOrigen = "LOCATE(CONCAT(CHAR(39 USING utf8mb4), g.OrigenSAT, CHAR(39 USING utf8mb4)), @origen) > 0";

        public DataTable CargardtFacturas(int anio, int mes, bool porFechaTimbrado, string origen, string auditaNetConnectionString)
        {
            string fecha = FechaFactura(porFechaTimbrado);
            return SqlHelper.GetTable("SELECT " + Facturas + " FROM gMaestraSAT g WHERE YEAR(" + fecha + ") = @anio AND MONTH(" + fecha + ") = @mes AND "
                + EnOrigen + " ORDER BY " + fecha, auditaNetConnectionString, "@anio", anio, "@mes", mes, "@origen", origen);
        }

        public DataTable CargardtPolizas(int anio, int mes, string connectionString)
        {
            return SqlHelper.GetTable("SELECT UUID, FECHA, POLIZA, PARTIDA, RFC, TOTAL, 'VIGENTE' AS ESTATUSEMPRESA FROM (" + Polizas
                + ") c WHERE AnioPeriodo = @anio AND MesPeriodo = @mes ORDER BY POLIZA, PARTIDA", connectionString, "@anio", anio, "@mes", mes);
        }

        public DataTable Cargar_Polizas_UUID(DataTable uuids, string connectionString)
        {
            return SqlHelper.GetTable("SELECT UUID, FECHA, POLIZA, PARTIDA, RFC, TOTAL, 'VIGENTE' AS ESTATUSEMPRESA FROM (" + Polizas
                + ") c WHERE FIND_IN_SET(UUID, @uuids) > 0 ORDER BY FECHA", connectionString, "@uuids", Lista(uuids));
        }

        public DataTable CargarFacturasUUID(DataTable uuids, bool porFechaTimbrado, string origen, string auditaNetConnectionString)
        {
            return SqlHelper.GetTable("SELECT " + Facturas + " FROM gMaestraSAT g WHERE FIND_IN_SET(g.UUIDSAT, @uuids) > 0 AND " + EnOrigen
                + " ORDER BY " + FechaFactura(porFechaTimbrado), auditaNetConnectionString, "@uuids", Lista(uuids), "@origen", origen);
        }

        /// <summary>The UUID column of the rows, comma-separated.</summary>
        private static string Lista(DataTable uuids)
        {
            return string.Join(",", uuids.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["UUID"])));
        }
    }
}
