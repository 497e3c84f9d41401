// LORVAVEX business layer (ContaNET core): Excel/CSV import helpers and customer-specific import processes.
using System;
using System.Data;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer
{
    /// <summary>Blank Excel layouts for the electronic-accounting imports.</summary>
    public class CLS_ContabilidadElectronicaBAL
    {
        /// <summary>Folder where the layout file is written (the forms pass Application.StartupPath).</summary>
        public string ApplicationPath { get; set; }

        /// <summary>Writes and opens the Excel template of a layout: "Polizas", "Balanza" or "Catalogo".</summary>
        public void FormatoExcelLayout(string layout)
        {
            throw new NotImplementedException("CLS_ContabilidadElectronicaBAL.FormatoExcelLayout: write the blank '" + layout + "' Excel template with its column headers under ApplicationPath and open it.");
        }
    }

    /// <summary>Convex import process (pólizas from Excel).</summary>
    public class CLS_ConvexBAL
    {
        public bool ExistsPoliza(int anio, int mes)
        { throw new NotImplementedException("CLS_ConvexBAL.ExistsPoliza: true when pólizas already exist for the period."); }

        public void ImportPolizasXlsFile(string path, int anio, int mes, ref string mensaje)
        { throw new NotImplementedException("CLS_ConvexBAL.ImportPolizasXlsFile: import the Convex pólizas workbook into ContaNET_NewPolizasSAT, appending messages."); }
    }

    /// <summary>iEnova import process (balance from Excel).</summary>
    public class CLS_IEnovaBAL
    {
        public bool ExistsBalanza(int anio, int mes)
        { throw new NotImplementedException("CLS_IEnovaBAL.ExistsBalanza: true when a balance already exists for the period."); }

        public void ImportBalanzaXlsFile(string path, int anio, int mes, ref string mensaje, bool reemplazar)
        { throw new NotImplementedException("CLS_IEnovaBAL.ImportBalanzaXlsFile: import the iEnova balance workbook into ContaNET_BalanzaSAT, appending messages."); }
    }

    /// <summary>iTellatro import process (balance from CSV).</summary>
    public class CLS_ITellatroBAL
    {
        public bool ExistsBalanza(int anio, int mes)
        { throw new NotImplementedException("CLS_ITellatroBAL.ExistsBalanza: true when a balance already exists for the period."); }

        public void ImportBalanzaCSVFile(string path, int anio, int mes, ref string mensaje, bool reemplazar)
        { throw new NotImplementedException("CLS_ITellatroBAL.ImportBalanzaCSVFile: import the iTellatro balance CSV into ContaNET_BalanzaSAT, appending messages."); }
    }

    /// <summary>BradeVik import process (only constructed by the forms; imports go through the default path).</summary>
    public class CLS_BradeVikBAL
    {
    }

    /// <summary>Invoices (AuditaNET) not posted to any póliza.</summary>
    public class CLS_FacturasNoContabilizadasBAL
    {
        public DataTable ObtenerFacturasNoContabilizadas(int anio, int mes, bool porFechaTimbrado, string origen, int registrosPorPagina, int numeroPagina)
        { throw new NotImplementedException("CLS_FacturasNoContabilizadasBAL.ObtenerFacturasNoContabilizadas: one page of invoices of the period not found in pólizas."); }

        public DataTable CountadorFacturasNoContabilizadas(int anio, bool porFechaTimbrado, string origen)
        { throw new NotImplementedException("CLS_FacturasNoContabilizadasBAL.CountadorFacturasNoContabilizadas: count of unposted invoices per month (Mes, Contador)."); }
    }

    /// <summary>Database objects needed by the report exports.</summary>
    public class CLS_Reports_BAL
    {
        public bool verifyIfStoredExists(string objectName)
        { throw new NotImplementedException("CLS_Reports_BAL.verifyIfStoredExists: true when the stored procedure/function exists in the system database."); }

        public void VerifyDefaultProceduresRepComprobantesgMaestra()
        { throw new NotImplementedException("CLS_Reports_BAL.VerifyDefaultProceduresRepComprobantesgMaestra: create SP_RPT_REPORTECOMPROBANTES_GMAESTRASAT_2EXCEL when missing."); }

        public void VerifyDefaultFunctionsImpuestos()
        { throw new NotImplementedException("CLS_Reports_BAL.VerifyDefaultFunctionsImpuestos: create the fnt_Obten* tax functions when missing."); }
    }
}
