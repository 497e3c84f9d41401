// LORVAVEX business layer, data access (ContaNET core): bulk póliza import and AuditaNET invoice loading.
using System;
using System.Data;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataLayer
{
    /// <summary>Bulk insert of ContaNET_NewPolizasSAT rows.</summary>
    public class CLS_Import_Bulk_DAL
    {
        public int GetRecordCount(int mes, int anio)
        { throw new NotImplementedException("CLS_Import_Bulk_DAL.GetRecordCount: number of ContaNET_NewPolizasSAT rows in the period."); }

        public void ValidateData(int mes, int anio)
        { throw new NotImplementedException("CLS_Import_Bulk_DAL.ValidateData: remove/validate existing póliza rows of the period before a new import."); }

        public void Insert(DataTable rows)
        { throw new NotImplementedException("CLS_Import_Bulk_DAL.Insert: bulk insert the rows into ContaNET_NewPolizasSAT."); }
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
