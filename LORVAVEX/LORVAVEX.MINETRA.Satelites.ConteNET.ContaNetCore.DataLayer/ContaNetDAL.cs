// LORVAVEX business layer, data access (ContaNET core): bulk póliza import and AuditaNET invoice loading.
using System;
using System.Data;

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
        public DataTable CargardtFacturas(int anio, int mes, bool porFechaTimbrado, string origen, string auditaNetConnectionString)
        { throw new NotImplementedException("CLS_CargarFacturas_DAL.CargardtFacturas: AuditaNET invoices of the period (IDGMAESTRA, UUID, ORIGEN, ... ESTATUSEMPRESA)."); }

        public DataTable CargardtPolizas(int anio, int mes, string connectionString)
        { throw new NotImplementedException("CLS_CargarFacturas_DAL.CargardtPolizas: UUIDs of the period's pólizas (UUID, FECHA)."); }

        public DataTable Cargar_Polizas_UUID(DataTable uuids, string connectionString)
        { throw new NotImplementedException("CLS_CargarFacturas_DAL.Cargar_Polizas_UUID: póliza lines for the given UUIDs."); }

        public DataTable CargarFacturasUUID(DataTable uuids, bool porFechaTimbrado, string origen, string auditaNetConnectionString)
        { throw new NotImplementedException("CLS_CargarFacturas_DAL.CargarFacturasUUID: AuditaNET invoices for the given UUIDs."); }
    }
}
