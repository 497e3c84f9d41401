// LORVAVEX business layer (Facturak): company databases, import log and CFDI XML reading.
using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.Satelites.Facturak.Entity;

namespace LORVAVEX.MINETRA.Satelites.Facturak.Business
{
    public class CLS_ComConBAL
    {
        /// <summary>Every configured company database (RFC and connection string).</summary>
        public List<CLS_CompConInfo> GetEntityObjects()
        {
            throw new NotImplementedException("CLS_ComConBAL.GetEntityObjects: configured company databases (RFC, Conn).");
        }
    }

    public class CLS_BitacoraBAL
    {
        public void Save(CLS_BitacoraInfo info)
        {
            throw new NotImplementedException("CLS_BitacoraBAL.Save: store the import-log entry.");
        }
    }

    /// <summary>Reads CFDI XML files.</summary>
    public class CLS_IoXMLBAL
    {
        /// <summary>New row of the target table filled from the CFDI file (FechaFacturacion, FechaTimbrado, IsValid,
        /// Origen, uuid, Serie, RFCEmisor, RFCReceptor, ..., ResultMessage, Anio, Mes); the caller adds it.</summary>
        public DataRow GetXmlFileInfo(string tipoFecha, string xmlPath, string errorPath, DataTable target, ref CLS_BitacoraInfo bitacora)
        {
            throw new NotImplementedException("CLS_IoXMLBAL.GetXmlFileInfo: parse the CFDI 3.3/4.0 file into a new row of the target table.");
        }

        /// <summary>Moves the file into the destination folder; the suffix ("_yyyyMM" or "") groups processed files by month.</summary>
        public static void Movexml(string fileName, string destinationFolder, string suffix)
        {
            throw new NotImplementedException("CLS_IoXMLBAL.Movexml: move the XML file to the destination folder (grouped by the suffix).");
        }
    }
}
