// LORVAVEX business layer (ContaNET ERP interface INNSIST): pending/assigned CFDI UUIDs and INNSIST settings.
using System;
using System.Data;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.EntityLayer.Interfaces.LORVAVEX_INNSIST;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST
{
    /// <summary>CFDI UUIDs not yet assigned to a póliza (book ContanetAMR_UUIDsSob) and AuditaNET lookups.</summary>
    public class CLS_UUIDsSinAsignar_BAL
    {
        public bool CheckIfBookUUIDSinasignar()
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.CheckIfBookUUIDSinasignar: true when book ContanetAMR_UUIDsSob exists."); }

        public bool CheckIfBookgMaestraSAT()
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.CheckIfBookgMaestraSAT: true when AuditaNET book gMaestraSAT exists."); }

        public DataTable GetSimpleHelpTableUUIDSA(string mes, int anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetSimpleHelpTableUUIDSA: UUIDs of the period with their assignment (UUID_CFDI, NUM_DOC, ..., AnioPoliza, MesPoliza)."); }

        public DataTable GetSimpleHelpTableUUIDSAInnsist(string mes, int anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetSimpleHelpTableUUIDSAInnsist: pending UUIDs loaded from INNSIST for the period."); }

        public bool LoadUUIDsSinAsignarfromINNSIST(string mes, string anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.LoadUUIDsSinAsignarfromINNSIST: copy INNSIST pending UUIDs of the period into ContanetAMR_UUIDsSob."); }

        public DataTable GetSimpleHelpTableUUIDAsig(string mes, int anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetSimpleHelpTableUUIDAsig: UUIDs assigned to pólizas of the period (UUID_CFDI, NumUnIdenPol, NumUnIdenParti, ...)."); }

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

        public DataTable GetSimpleHelpAuditaNETvsContaNET(string mes, int anio)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetSimpleHelpAuditaNETvsContaNET: AuditaNET vs ContaNET comparison of the period (UUID, Estatus, RFC, ..., AUDITANET, CONTANET)."); }

        public DataTable GetExecStoredProcedure(int anio, string nombreMes, string origen, string tipoComprobante, int desglosaImpuestos)
        { throw new NotImplementedException("CLS_UUIDsSinAsignar_BAL.GetExecStoredProcedure: run SP_RPT_REPORTECOMPROBANTES_GMAESTRASAT_2EXCEL with the parameters."); }
    }

    /// <summary>INNSIST connection settings (one row per company).</summary>
    public class CLS_GeneralConfigLORVAVEX_INNSIST_BAL
    {
        /// <summary>The company's INNSIST settings, or null when there is no INNSIST interface.</summary>
        public CLS_GeneralConfigLORVAVEX_INNSIST_Info GetEntityObject()
        { throw new NotImplementedException("CLS_GeneralConfigLORVAVEX_INNSIST_BAL.GetEntityObject: INNSIST settings row, null when not configured."); }

        public DataTable GetEntityObjectAll()
        { throw new NotImplementedException("CLS_GeneralConfigLORVAVEX_INNSIST_BAL.GetEntityObjectAll: all settings rows (NUM_DOC, CompanyRFC, InnsistServer, ..., NominaInnsistCompanyKey)."); }

        public void Save(CLS_GeneralConfigLORVAVEX_INNSIST_Info info)
        { throw new NotImplementedException("CLS_GeneralConfigLORVAVEX_INNSIST_BAL.Save: insert or update the settings row."); }

        public DataTable ValidateINNSISTConnection(string serverAndDatabase, bool nomina)
        { throw new NotImplementedException("CLS_GeneralConfigLORVAVEX_INNSIST_BAL.ValidateINNSISTConnection: query the INNSIST database '[server].[db]' (company or payroll) and return its companies."); }
    }
}
