// LORVAVEX business layer (ContaNET core): Excel/CSV import helpers and customer-specific import processes.
// The customer files carry the program's own layouts (the "Ejemplo" templates below), except the
// iTellatro CSV, whose head the batch form reads by position (see CLS_ITellatroBAL).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.DataLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer
{
    /// <summary>Blank Excel layouts for the electronic-accounting imports.</summary>
    public class CLS_ContabilidadElectronicaBAL
    {
        /// <summary>The column headers of each layout, as the import forms read them.</summary>
        public static readonly Dictionary<string, string[]> Layouts = new Dictionary<string, string[]>
        {
            { "Catalogo", new[] { "VersionDocumentoSAT", "RFCcontribuyente", "TotalCuentas", "MesPeriodo", "AnioPeriodo", "CodigoAgrupSAT", "NumCuenta", "DescripcionCuenta", "NivelCuenta", "NaturalezaCuenta" } },
            { "Balanza", new[] { "VersionDocumentoSAT", "RFCcontribuyente", "TotalCuentas", "MesPeriodo", "AnioPeriodo", "NumCuenta", "SaldoInicial", "Cargos", "Creditos", "SaldoFinal", "TipoEnvio", "FechaModBal" } },
            { "Polizas", ("VersionDocumentoSAT RFCcontribuyente MesPeriodo AnioPeriodo TipoSolicitud NumOrden NumTramite NumUnIdenPol NumUnIdenParti Fecha Concepto NumCuenta DescCta "
                + "ConceptoPartida Cargos Creditos UUID_CFDI CompNalRFC CompNalMontoTotal CFD_CBB_Serie CFD_CBB_NumFol CompNalOtrRFC CompNalOtrMontoTotal NumFactExt TaxID "
                + "CompExtMontoTotal ChequeNum ChequeBanEmisNal ChequeBanEmisExt ChequeCtaOri ChequeFecha ChequeBenef ChequeRFC ChequeMonto TransfCtaOri TransfBancoOriNal "
                + "TransfBancoOriExt TransfCtaDest TransfBancoDestNal TransfBancoDestExt TransfFecha TransfBenef TransfRFC TransfMonto MetPagoPol MetFecha MetBenef MetRFC "
                + "MetMonto Moneda TipCamb").Split(' ') }
        };

        /// <summary>Folder where the layout file is written (the forms pass Application.StartupPath).</summary>
        public string ApplicationPath { get; set; }

        /// <summary>Writes the Excel template of a layout ("Polizas", "Balanza" or "Catalogo"): its header
        /// row in ApplicationPath/Formato{layout}.xls; then opens it, when the desktop has an application for it.</summary>
        public void FormatoExcelLayout(string layout)
        {
            DataTable table = new DataTable(layout);
            foreach (string column in Layouts[layout])
                table.Columns.Add(column);
            DataSet data = new DataSet();
            data.Tables.Add(table);
            CLS_Excel.Save2ExcelFile(data, ApplicationPath, "Formato" + layout);
            CLS_Excel.OpenExcelFile(Path.Combine(ApplicationPath, "Formato" + layout + ".xls"));
        }
    }

    /// <summary>Convex import process (pólizas from Excel, in the Pólizas layout).</summary>
    public class CLS_ConvexBAL
    {
        public bool ExistsPoliza(int anio, int mes)
        {
            return new CLS_Import_Bulk_DAL().GetRecordCount(mes, anio) > 0;
        }

        /// <summary>Replaces the period's pólizas with the workbook's rows when every row is valid; mensaje
        /// gets the success text or the row messages.</summary>
        public void ImportPolizasXlsFile(string path, int anio, int mes, ref string mensaje)
        {
            CLS_ImportFile file = new CLS_ImportFile(CLS_Excel.GetExcelData(path).Tables[0], anio, mes);
            CLS_BookDataset book = new CLS_BookDataset("ContaNET_NewPolizasSAT", "0 > 1");
            decimal cargos = 0, creditos = 0;
            foreach (DataRow line in file.Rows)
            {
                DataRow row = book.HeaderTable.NewRow();
                file.CheckHead(line, null);
                foreach (DataColumn column in book.HeaderTable.Columns)
                {
                    string source = column.ColumnName.EndsWith("Moneda") ? "Moneda" : column.ColumnName.Contains("TipCamb") || column.ColumnName.Contains("TipoCamb") ? "TipCamb" : column.ColumnName;
                    if (column.ColumnName != "NUM_DOC" && file.Table.Columns.Contains(source))
                        row[column] = file.Value(line, source, column.DataType);
                }
                row["RFCcontribuyente"] = line["RFCcontribuyente"].ToString().Trim().Replace("-", "");
                cargos += row["Cargos"] as decimal? ?? 0;
                creditos += row["Creditos"] as decimal? ?? 0;
                book.HeaderTable.Rows.Add(row);
            }
            if (Math.Abs(cargos - creditos) > 0.5m)
                file.Message(0, "La suma de las Columnas de Cargos y Creditos no coinciden: [Cargos=" + cargos + "] y [Creditos=" + creditos + "]");
            if (file.Messages.Length == 0)
            {
                new CLS_Import_Bulk_DAL().ValidateData(mes, anio);
                new CLS_Import_Bulk_DAL().Insert(book.HeaderTable);
            }
            mensaje = file.Messages.Length == 0 ? "Archivo de PÓLIZAS procesado correctamente." : file.Messages;
        }
    }

    /// <summary>iEnova import process (balance from Excel, in the Balanza layout).</summary>
    public class CLS_IEnovaBAL
    {
        public bool ExistsBalanza(int anio, int mes)
        {
            return CLS_ImportFile.BalanzaExists(anio, mes);
        }

        public void ImportBalanzaXlsFile(string path, int anio, int mes, ref string mensaje, bool reemplazar)
        {
            CLS_ImportFile file = new CLS_ImportFile(CLS_Excel.GetExcelData(path).Tables[0], anio, mes);
            mensaje = file.ImportBalanza(null, reemplazar);
        }
    }

    /// <summary>iTellatro import process (balance from CSV). The file's head holds one "name,value" line
    /// each (the second, third and fourth data lines are the ones the batch form reads by position):
    /// <code>
    /// Balanza,iTellatro
    /// VersionDocumentoSAT,1.3
    /// TipoEnvio,N
    /// RFCcontribuyente,AAA010101AAA
    /// MesPeriodo,3
    /// AnioPeriodo,2021
    /// NumCuenta,SaldoInicial,Cargos,Creditos,SaldoFinal
    /// 1000,100.00,50.00,20.00,130.00
    /// </code></summary>
    public class CLS_ITellatroBAL
    {
        public bool ExistsBalanza(int anio, int mes)
        {
            return CLS_ImportFile.BalanzaExists(anio, mes);
        }

        public void ImportBalanzaCSVFile(string path, int anio, int mes, ref string mensaje, bool reemplazar)
        {
            DataTable csv = CLS_Excel.GetCSVFileData(path);
            int accounts = csv.Rows.Cast<DataRow>().ToList().FindIndex(r => r[0].ToString().Trim() == "NumCuenta");
            if (accounts < 0)
            {
                mensaje = "El archivo no tiene la línea de encabezados de cuentas (NumCuenta,SaldoInicial,Cargos,Creditos,SaldoFinal).";
                return;
            }
            Dictionary<string, string> head = csv.Rows.Cast<DataRow>().Take(accounts).ToDictionary(r => r[0].ToString().Trim(), r => r[1].ToString().Trim());
            DataTable table = new DataTable();
            foreach (object name in csv.Rows[accounts].ItemArray.Where(v => v != DBNull.Value))
                table.Columns.Add(name.ToString().Trim());
            foreach (DataRow row in csv.Rows.Cast<DataRow>().Skip(accounts + 1))
                table.Rows.Add(row.ItemArray.Take(table.Columns.Count).ToArray());
            mensaje = new CLS_ImportFile(table, anio, mes).ImportBalanza(head, reemplazar);
        }
    }

    /// <summary>BradeVik import process (only constructed by the forms; imports go through the default path).</summary>
    public class CLS_BradeVikBAL
    {
    }

    /// <summary>One file of a customer import for a period: its non-blank rows, the row checks against the
    /// configuration (version, RFC, period) and the row messages ("Renglón: n Msje: ..."), as the
    /// import forms write them.</summary>
    internal class CLS_ImportFile
    {
        private readonly CLS_GeneralConfigEntity config = new CLS_GeneralConfigBAL().GetEntityObject();
        private readonly int anio, mes;
        private int renglon;

        public CLS_ImportFile(DataTable table, int anio, int mes)
        {
            Table = table;
            this.anio = anio;
            this.mes = mes;
            Rows = table.Rows.Cast<DataRow>().Where(r => r.ItemArray.Any(v => !string.IsNullOrWhiteSpace(v.ToString()))).ToList();
        }

        public DataTable Table { get; private set; }
        public List<DataRow> Rows { get; private set; }
        public string Messages { get; private set; } = string.Empty;

        public static bool BalanzaExists(int anio, int mes)
        {
            return Convert.ToInt32(SqlHelper.GetTable("SELECT COUNT(*) FROM ContaNET_BalanzaSAT WHERE MesPeriodo = @mes AND AnioPeriodo = @anio",
                GLOBAL.CONFIG.SystemConnectionString, "@mes", mes, "@anio", anio).Rows[0][0]) > 0;
        }

        public void Message(int row, string text)
        {
            Messages += Environment.NewLine + (row > 0 ? "Renglón: " + row : "") + " Msje: " + text;
        }

        /// <summary>Checks version, RFC and period of a row, read from the row or, when the file has no
        /// such column, from the head; advances the row number.</summary>
        public void CheckHead(DataRow line, Dictionary<string, string> head)
        {
            renglon = Rows.IndexOf(line) + 2;
            string version = config.Version == ENUM_Version.Ver_1_1 ? "1.1" : "1.3";
            if (Text(line, head, "VersionDocumentoSAT") != version)
                Message(renglon, "Columna VersionDocumentoSAT no coincide con: " + version);
            if (Text(line, head, "RFCcontribuyente").Replace("-", "") != config.RFCcliente)
                Message(renglon, "Columna RFCcontribuyente no coincide con: " + config.RFCcliente);
            int number;
            if (!int.TryParse(Text(line, head, "MesPeriodo"), out number) || number != mes)
                Message(renglon, "Columna MesPeriodo no coincide con: " + mes);
            if (!int.TryParse(Text(line, head, "AnioPeriodo"), out number) || number != anio)
                Message(renglon, "Columna AnioPeriodo no coincide con: " + anio);
        }

        /// <summary>The cell (trimmed) as the column type: DBNull when empty, a date or an amount parsed;
        /// a value that does not parse is reported.</summary>
        public object Value(DataRow line, string column, Type type)
        {
            string text = line[column].ToString().Trim();
            decimal amount;
            if (text.Length == 0)
                return DBNull.Value;
            if (type == typeof(DateTime))
            {
                try { return CLS_DateTime.ParseExact(text); }
                catch (FormatException) { Message(renglon, "Columna " + column + " no tiene una fecha válida: " + text); return DBNull.Value; }
            }
            if (type == typeof(decimal) || type == typeof(int))
            {
                if (decimal.TryParse(text.Replace("(", "-").Replace(")", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
                    return amount;
                Message(renglon, "Columna " + column + " no tiene un número válido: " + text);
                return DBNull.Value;
            }
            return text;
        }

        private string Text(DataRow line, Dictionary<string, string> head, string column)
        {
            if (line.Table.Columns.Contains(column))
                return line[column].ToString().Trim();
            return head != null && head.ContainsKey(column) ? head[column] : string.Empty;
        }

        /// <summary>Writes the rows (Balanza layout; version, RFC and period from the head when the rows lack
        /// them) into the period of ContaNET_BalanzaSAT when all are valid: reemplazar replaces the whole
        /// period, otherwise only the file's accounts. Returns the success text or the messages.</summary>
        public string ImportBalanza(Dictionary<string, string> head, bool reemplazar)
        {
            foreach (string column in new[] { "NumCuenta", "SaldoInicial", "Cargos", "Creditos", "SaldoFinal" }.Where(c => !Table.Columns.Contains(c)))
                Message(0, "El archivo no tiene la columna " + column + ".");
            if (Messages.Length > 0)
                return Messages;
            CLS_BookDataset book = new CLS_BookDataset("ContaNET_BalanzaSAT", "MesPeriodo = @mes AND AnioPeriodo = @anio", "@mes", mes, "@anio", anio);
            HashSet<string> cuentas = new HashSet<string>(Rows.Select(r => r["NumCuenta"].ToString().Trim()));
            foreach (DataRow row in book.HeaderTable.Rows.Cast<DataRow>().Where(r => reemplazar || cuentas.Contains(r["NumCuenta"].ToString())).ToList())
                row.Delete();
            decimal cargos = 0, creditos = 0;
            foreach (DataRow line in Rows)
            {
                CheckHead(line, head);
                DataRow row = book.HeaderTable.NewRow();
                row["VersionDocumentoSAT"] = Text(line, head, "VersionDocumentoSAT");
                row["RFCcontribuyente"] = config.RFCcliente;
                row["MesPeriodo"] = mes;
                row["AnioPeriodo"] = anio;
                row["TipoEnvio"] = Text(line, head, "TipoEnvio").Length == 0 ? "N" : Text(line, head, "TipoEnvio");
                if (Table.Columns.Contains("FechaModBal"))
                    row["FechaModBal"] = Value(line, "FechaModBal", typeof(DateTime));
                if (string.IsNullOrEmpty(line["NumCuenta"].ToString().Trim()))
                    Message(renglon, "Columna NumCuenta no debe estar vacío.");
                row["NumCuenta"] = line["NumCuenta"].ToString().Trim();
                foreach (string column in new[] { "SaldoInicial", "Cargos", "Creditos", "SaldoFinal" })
                {
                    row[column] = Value(line, column, typeof(decimal));
                    if (row[column] == DBNull.Value && line[column].ToString().Trim().Length == 0)
                        Message(renglon, "Columna " + column + " no debe estar vacío.");
                }
                cargos += row["Cargos"] as decimal? ?? 0;
                creditos += row["Creditos"] as decimal? ?? 0;
                book.HeaderTable.Rows.Add(row);
            }
            if (Math.Abs(cargos - creditos) > 1m)
                Message(0, "La suma de las Columnas de Cargos y Creditos no coinciden: [Cargos=" + cargos.ToString("c") + "] y [Creditos=" + creditos.ToString("c") + "]");
            if (Messages.Length > 0)
                return Messages;
            book.Update();
            return "Archivo de BALANZA DE COMPROBACIÓN procesado correctamente.";
        }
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
