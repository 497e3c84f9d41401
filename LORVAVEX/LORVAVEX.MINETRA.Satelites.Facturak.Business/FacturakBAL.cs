// LORVAVEX business layer (Facturak): company databases, import log and CFDI XML reading.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.DefaultBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks;
using LORVAVEX.MINETRA.Satelites.Facturak.Entity;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.Facturak.Business
{
    public class CLS_ComConBAL
    {
        /// <summary>Every configured company database (RFC and connection string), table eFact_ComCon.</summary>
        public List<CLS_CompConInfo> GetEntityObjects()
        {
            return SqlHelper.GetTable("SELECT Id, RFC, Conn FROM eFact_ComCon ORDER BY Id", GLOBAL.CONFIG.SystemConnectionString).Rows.Cast<DataRow>()
                .Select(row => new CLS_CompConInfo { Id = Convert.ToInt32(row["Id"]), RFC = Convert.ToString(row["RFC"]), Conn = Convert.ToString(row["Conn"]) })
                .ToList();
        }
    }

    public class CLS_BitacoraBAL
    {
        /// <summary>Adds the entry to the import log (table eFact_Bitacora) with the date and the user;
        /// the entry gets its Id.</summary>
        public void Save(CLS_BitacoraInfo info)
        {
            info.Id = Convert.ToInt32(SqlHelper.GetTable("INSERT INTO eFact_Bitacora (Fecha, Usuario, Archivo, Mensaje) VALUES (NOW(), @usuario, @archivo, @mensaje); "
                + "SELECT LAST_INSERT_ID()", GLOBAL.CONFIG.SystemConnectionString,
                "@usuario", GLOBAL.gUsuario != null ? GLOBAL.gUsuario.Login : "LORVAVEX", "@archivo", info.FileName, "@mensaje", info.Message).Rows[0][0]);
        }
    }

    /// <summary>Reads CFDI XML files.</summary>
    public class CLS_IoXMLBAL
    {
        private static readonly XNamespace TimbreFiscalDigital = "http://www.sat.gob.mx/TimbreFiscalDigital";

        /// <summary>New row of the target table filled from the CFDI 3.3 or 4.0 file (namespaces
        /// http://www.sat.gob.mx/cfd/3 and /cfd/4; the UUID and FechaTimbrado from the complement
        /// tfd:TimbreFiscalDigital); the caller adds it. Anio and Mes (the Spanish month name) are those
        /// of the stamping date ("Fecha de Timbrado") or else of the invoice date. Origen, from the
        /// company's RFC or a configured company's: "Clientes" when it issued the CFDI ("Recibos de
        /// Nómina" for a payroll one), "Proveedores" when it received it, else "Indefinido". IsValid is
        /// "1", or "0" with the reason in ResultMessage when the file is no stamped CFDI 3.3/4.0. The
        /// log entry for the file is made here.</summary>
        public DataRow GetXmlFileInfo(string tipoFecha, string xmlPath, string errorPath, DataTable target, ref CLS_BitacoraInfo bitacora)
        {
            DataRow row = target.NewRow();
            row["FullFileName"] = xmlPath;
            row["FileName"] = Path.GetFileName(xmlPath);
            try
            {
                XElement comprobante = XDocument.Load(xmlPath).Root;
                XNamespace cfdi = comprobante.Name.Namespace;
                string version = (string)comprobante.Attribute("Version");
                if (comprobante.Name.LocalName != "Comprobante" || !(cfdi == "http://www.sat.gob.mx/cfd/3" && version == "3.3" || cfdi == "http://www.sat.gob.mx/cfd/4" && version == "4.0"))
                    throw new InvalidDataException("El archivo no es un CFDI versión 3.3 o 4.0.");
                XElement emisor = comprobante.Element(cfdi + "Emisor");
                XElement receptor = comprobante.Element(cfdi + "Receptor");
                XElement timbre = comprobante.Elements(cfdi + "Complemento").Elements(TimbreFiscalDigital + "TimbreFiscalDigital").FirstOrDefault();
                if (emisor == null || receptor == null || timbre == null || string.IsNullOrWhiteSpace((string)timbre.Attribute("UUID")))
                    throw new InvalidDataException("El CFDI no tiene emisor, receptor o timbre fiscal digital (UUID).");
                DateTime fechaFacturacion = DateTime.Parse((string)comprobante.Attribute("Fecha"), CultureInfo.InvariantCulture);
                DateTime fechaTimbrado = DateTime.Parse((string)timbre.Attribute("FechaTimbrado"), CultureInfo.InvariantCulture);
                DateTime fecha = tipoFecha == "Fecha de Timbrado" ? fechaTimbrado : fechaFacturacion;
                string tipo = (string)comprobante.Attribute("TipoDeComprobante");
                row["Version"] = version;
                row["uuid"] = ((string)timbre.Attribute("UUID")).Trim().ToUpperInvariant();
                row["Serie"] = (string)comprobante.Attribute("Serie") ?? "";
                row["Folio"] = (string)comprobante.Attribute("Folio") ?? "";
                row["FechaFacturacion"] = fechaFacturacion.ToString("s");
                row["FechaTimbrado"] = fechaTimbrado.ToString("s");
                row["RFCEmisor"] = ((string)emisor.Attribute("Rfc")).ToUpperInvariant();
                row["RazonSocialEmisor"] = (string)emisor.Attribute("Nombre");
                row["RFCReceptor"] = ((string)receptor.Attribute("Rfc")).ToUpperInvariant();
                row["RazonSocialReceptor"] = (string)receptor.Attribute("Nombre");
                row["Subtotal"] = (string)comprobante.Attribute("SubTotal");
                row["Total"] = (string)comprobante.Attribute("Total");
                row["Iva"] = comprobante.Elements(cfdi + "Impuestos").Elements(cfdi + "Traslados").Elements(cfdi + "Traslado")
                    .Where(t => (string)t.Attribute("Impuesto") == "002").Sum(t => decimal.Parse((string)t.Attribute("Importe") ?? "0", CultureInfo.InvariantCulture))
                    .ToString(CultureInfo.InvariantCulture);
                row["Moneda"] = (string)comprobante.Attribute("Moneda");
                row["TipoCambio"] = (string)comprobante.Attribute("TipoCambio");
                row["TipoComprobante"] = tipo;
                row["FormaDePago"] = (string)comprobante.Attribute("FormaPago");
                row["MetodoDePago"] = (string)comprobante.Attribute("MetodoPago");
                row["Sucursal"] = (string)comprobante.Attribute("LugarExpedicion");
                row["XML"] = File.ReadAllText(xmlPath);
                row["Anio"] = fecha.Year;
                row["Mes"] = new CLS_MesesBAL().GetSimpleHelpTable().Rows[fecha.Month - 1]["NombreMes"];
                List<string> companies = new CLS_ComConBAL().GetEntityObjects().Select(c => c.RFC.Trim().ToUpperInvariant()).ToList();
                CLS_CompaniaInfo company = new CLS_CompaniaBAL().GetCompaniaInfo();
                if (company != null)
                    companies.Add(company.RFC.Trim().ToUpperInvariant());
                row["Origen"] = companies.Contains(Convert.ToString(row["RFCEmisor"])) ? (tipo == "N" ? "Recibos de Nómina" : "Clientes")
                    : companies.Contains(Convert.ToString(row["RFCReceptor"])) ? "Proveedores" : "Indefinido";
                row["IsValid"] = 1;
                row["ResultMessage"] = string.Format("CFDI {0} leído: {1}", version, row["uuid"]);
            }
            catch (Exception ex)
            {
                row["IsValid"] = 0;
                row["ResultMessage"] = "No se pudo leer el CFDI: " + ex.Message;
            }
            bitacora = new CLS_BitacoraInfo { FileName = xmlPath, Message = Convert.ToString(row["ResultMessage"]) };
            return row;
        }

        /// <summary>Moves the file into the destination folder (made when missing), with the suffix
        /// ("_yyyyMM", the invoice month, or "") added to its name, replacing a file of that name. No
        /// destination, or a file already moved, does nothing.</summary>
        public static void Movexml(string fileName, string destinationFolder, string suffix)
        {
            if (string.IsNullOrWhiteSpace(destinationFolder) || !File.Exists(fileName))
                return;
            Directory.CreateDirectory(destinationFolder);
            string destination = Path.Combine(destinationFolder, Path.GetFileNameWithoutExtension(fileName) + suffix + Path.GetExtension(fileName));
            if (File.Exists(destination))
                File.Delete(destination);
            File.Move(fileName, destination);
        }
    }
}
