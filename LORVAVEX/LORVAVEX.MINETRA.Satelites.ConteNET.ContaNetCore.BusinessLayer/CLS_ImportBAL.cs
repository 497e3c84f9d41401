// LORVAVEX business layer (ContaNET core): Excel/CSV import helpers and customer-specific import processes.
using System;
using System.Data;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataLayer;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.DataAccess;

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
        /// <summary>One page (numbered from 1) of the CFDIs of the year (mes 0) or month, of the listed origins
        /// ("'Clientes', 'Proveedores'"), that no póliza holds, by issue or stamping date.</summary>
        public DataTable ObtenerFacturasNoContabilizadas(int anio, int mes, bool porFechaTimbrado, string origen, int registrosPorPagina, int numeroPagina)
        {
            string fecha = CLS_CargarFacturas_DAL.FechaFactura(porFechaTimbrado);
            return SqlHelper.GetTable("SELECT " + CLS_CargarFacturas_DAL.Facturas + ", MONTH(g.FechaTimbradoSAT) AS MESTIMBRADO, "
                + "MONTH(g.FechaEmisionSAT) AS MESFACTURACION, CAST(NULL AS DATETIME) AS FECHACONTABILIZACION, 'ACTUAL' AS PERIODOFACTURA, "
                + "'NO CONTABILIZADO' AS PERIODOPOLIZA" + NoContabilizadas(fecha) + " AND (@mes = 0 OR MONTH(" + fecha + ") = @mes) ORDER BY "
                + fecha + ", g.NUM_DOC LIMIT @limit OFFSET @offset", GLOBAL.CONFIG.SystemConnectionString, "@anio", anio, "@mes", mes, "@origen", origen,
                "@limit", registrosPorPagina, "@offset", (numeroPagina - 1) * registrosPorPagina);
        }

        /// <summary>Count of those CFDIs per month of the year (Mes, Contador), months with none left out.</summary>
        public DataTable CountadorFacturasNoContabilizadas(int anio, bool porFechaTimbrado, string origen)
        {
            string fecha = CLS_CargarFacturas_DAL.FechaFactura(porFechaTimbrado);
            return SqlHelper.GetTable("SELECT MONTH(" + fecha + ") AS Mes, COUNT(*) AS Contador" + NoContabilizadas(fecha)
                + " GROUP BY MONTH(" + fecha + ") ORDER BY Mes", GLOBAL.CONFIG.SystemConnectionString, "@anio", anio, "@origen", origen);
        }

        private static string NoContabilizadas(string fecha)
        {
            return " FROM gMaestraSAT g WHERE YEAR(" + fecha + ") = @anio AND " + CLS_CargarFacturas_DAL.EnOrigen
                + " AND g.UUIDSAT NOT IN (SELECT UUID FROM (" + CLS_CargarFacturas_DAL.Polizas + ") c)";
        }
    }

    /// <summary>Database objects needed by the report exports.</summary>
    public class CLS_Reports_BAL
    {
        public bool verifyIfStoredExists(string objectName)
        {
            return SqlHelper.GetTable("SELECT 1 FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = @name",
                GLOBAL.CONFIG.SystemConnectionString, "@name", objectName).Rows.Count > 0;
        }

        /// <summary>The CFDIs of AuditaNET (gMaestraSAT) of a month (its Spanish name), origin and type (NOMBRE of
        /// gOrigen, gTipoComprobante) by issue date; with DESGLOSAIMPUESTOS = 1 also their taxes, from the XML.</summary>
        public void VerifyDefaultProceduresRepComprobantesgMaestra()
        {
            Create("SP_RPT_REPORTECOMPROBANTES_GMAESTRASAT_2EXCEL", @"CREATE PROCEDURE SP_RPT_REPORTECOMPROBANTES_GMAESTRASAT_2EXCEL(IN ANIO INT, IN MES VARCHAR(20),
    IN ORIGEN VARCHAR(50), IN TIPOCOMPROBANTE VARCHAR(10), IN DESGLOSAIMPUESTOS INT)
BEGIN
    PREPARE stmt FROM CONCAT('SELECT UUIDSAT AS UUID, OrigenSAT AS Origen, TipoComprobanteSAT AS TipoComprobante, SerieSAT AS Serie, FolioSAT AS Folio, ',
        'RFCSAT AS RFC, RazonSocialSAT AS RazonSocial, FechaEmisionSAT AS FechaEmision, FechaTimbradoSAT AS FechaTimbrado, TotalSAT AS Total',
        IF(DESGLOSAIMPUESTOS = 1, CONCAT(', fnt_ObtenIvaTrasladado(XMLSAT, 0.16) AS IVATrasladado16, fnt_ObtenIvaTrasladado(XMLSAT, 0.08) AS IVATrasladado8, ',
            'fnt_ObtenImpuestoTrasladado_PorClaveImpuesto(XMLSAT, ''003'') AS IEPSTrasladado, fnt_ObtenImpuestoRetenido_PorClaveImpuesto(XMLSAT, ''001'') AS ISRRetenido, ',
            'fnt_ObtenImpuestoRetenido_PorClaveImpuesto(XMLSAT, ''002'') AS IVARetenido, fnt_ObtenImpuestosRetenidos(XMLSAT) AS TotalRetenidos'), ''),
        ', IF(CanceladoSAT = 1, ''Cancelado'', ''Vigente'') AS Estatus FROM gMaestraSAT WHERE YEAR(FechaEmisionSAT) = ? AND MONTH(FechaEmisionSAT) = ? ',
        'AND OrigenSAT = ? AND TipoComprobanteSAT = ? ORDER BY FechaEmisionSAT, NUM_DOC');
    EXECUTE stmt USING ANIO, FIELD(MES, 'Enero', 'Febrero', 'Marzo', 'Abril', 'Mayo', 'Junio', 'Julio', 'Agosto', 'Septiembre', 'Octubre', 'Noviembre', 'Diciembre'),
        ORIGEN, TIPOCOMPROBANTE;
    DEALLOCATE PREPARE stmt;
END");
        }

        /// <summary>The taxes of a CFDI's XML (the comprobante's Impuestos node) by SAT tax key (001 ISR, 002 IVA, 003 IEPS).</summary>
        public void VerifyDefaultFunctionsImpuestos()
        {
            const string traslados = "/cfdi:Comprobante/cfdi:Impuestos/cfdi:Traslados/cfdi:Traslado", retenciones = "/cfdi:Comprobante/cfdi:Impuestos/cfdi:Retenciones/cfdi:Retencion";
            Create("fnt_ObtenImpuestoRetenido_PorClaveImpuesto", "CREATE FUNCTION fnt_ObtenImpuestoRetenido_PorClaveImpuesto(XML LONGTEXT, CLAVE VARCHAR(3)) RETURNS DECIMAL(20,2) DETERMINISTIC "
                + "RETURN ExtractValue(XML, 'sum(" + retenciones + "[@Impuesto=$CLAVE]/@Importe)')");
            Create("fnt_ObtenImpuestosRetenidos", "CREATE FUNCTION fnt_ObtenImpuestosRetenidos(XML LONGTEXT) RETURNS DECIMAL(20,2) DETERMINISTIC "
                + "RETURN ExtractValue(XML, 'sum(" + retenciones + "/@Importe)')");
            Create("fnt_ObtenImpuestoTrasladado_PorClaveImpuesto", "CREATE FUNCTION fnt_ObtenImpuestoTrasladado_PorClaveImpuesto(XML LONGTEXT, CLAVE VARCHAR(3)) RETURNS DECIMAL(20,2) DETERMINISTIC "
                + "RETURN ExtractValue(XML, 'sum(" + traslados + "[@Impuesto=$CLAVE]/@Importe)')");
            Create("fnt_ObtenIvaTrasladado", "CREATE FUNCTION fnt_ObtenIvaTrasladado(XML LONGTEXT, TASA DECIMAL(8,6)) RETURNS DECIMAL(20,2) DETERMINISTIC "
                + "RETURN ExtractValue(XML, 'sum(" + traslados + "[@Impuesto=\"002\" and @TasaOCuota=$TASA]/@Importe)')");
        }

        /// <summary>Creates the routine in the system database when it is missing.</summary>
        private void Create(string name, string definition)
        {
            if (!verifyIfStoredExists(name))
                SqlHelper.GetTable(definition, GLOBAL.CONFIG.SystemConnectionString);
        }
    }
}
