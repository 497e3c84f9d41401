// LORVAVEX business layer (ContaNET core): module configuration (book ContaNET_ConfigGral).
using System;
using System.Data;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer
{
    public class CLS_GeneralConfigBAL
    {
        /// <summary>
        /// The row of book ContaNET_ConfigGral (its folio NUM_DOC as Id) in the current system database (read at call time,
        /// since forms switch it); null when ContaNET is not configured.
        /// </summary>
        public CLS_GeneralConfigEntity GetEntityObject()
        {
            DataTable table = SqlHelper.GetTable(
                "SELECT NUM_DOC AS Id, RFCcliente, PathArchivosXML, PathImport, Version, ImportProcess, IdProyectoZalbeno, IdProyectoAuditaNET FROM ContaNET_ConfigGral WHERE NUM_DOC > 0 ORDER BY NUM_DOC LIMIT 1",
                GLOBAL.CONFIG.SystemConnectionString);
            if (table.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = table.Rows[0];
            return new CLS_GeneralConfigEntity
            {
                Id = Convert.ToInt32(row["Id"]),
                RFCcliente = Convert.ToString(row["RFCcliente"]),
                PathArchivosXML = Convert.ToString(row["PathArchivosXML"]),
                PathImport = Convert.ToString(row["PathImport"]),
                Version = (ENUM_Version)Convert.ToInt32(row["Version"]),
                ImportProcess = (ENUM_ImportProcess)Convert.ToInt32(row["ImportProcess"]),
                IdProyectoZalbeno = Convert.ToInt32(row["IdProyectoZalbeno"]),
                IdProyectoAuditaNET = Convert.ToInt32(row["IdProyectoAuditaNET"])
            };
        }
    }
}
