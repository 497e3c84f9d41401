// LORVAVEX business layer (ContaNET core): module configuration (book ContaNET_ConfigGral).
using System;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer
{
    public class CLS_GeneralConfigBAL
    {
        /// <summary>The ContaNET_ConfigGral row; null or Id &lt;= 0 when ContaNET is not configured.
        /// Must read GLOBAL.CONFIG.SystemConnectionString at call time (forms switch it).</summary>
        public CLS_GeneralConfigEntity GetEntityObject()
        {
            throw new NotImplementedException("CLS_GeneralConfigBAL.GetEntityObject: read the single row of book ContaNET_ConfigGral (Id, RFCcliente, PathArchivosXML, PathImport, Version, ImportProcess, IdProyectoZalbeno, IdProyectoAuditaNET); null when absent.");
        }
    }
}
