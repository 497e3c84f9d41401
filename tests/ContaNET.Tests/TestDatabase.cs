// Test helper: the databases the tests run on.
using System;
using System.Data;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_PELRETIA;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.PROCNASA.Classes;
using LORVAVEX.PROCNASA.DataAccess;

namespace ContaNET.Tests
{
    internal static class TestDatabase
    {
        public const string Rfc = "AAA010101AAA";

        /// <summary>Signs in to the system database of Lorvavex.xml as admin, as the launcher does, with
        /// the ContaNET and interface books made as options CN00 and CNCNI make them.</summary>
        public static void UseSystemDatabase()
        {
            GLOBAL.CONFIG = new CLS_Config99("Lorvavex", AppDomain.CurrentDomain.BaseDirectory);
            GLOBAL.CONFIG.Read();
            GLOBAL.gUsuario = CLS_USUARIO.GetUsuaurioByLogin_("admin");
            new CLS_ContaNET().ExecuteAssemblyBookStructure();
            new Chk_LORVAVEX_PELRETIA().ExecuteAssemblyBookStructure();
        }

        /// <summary>The module's configuration row (ContaNET_ConfigGral), as CN06 saves it.</summary>
        public static void Configure(string rfc = Rfc, int version = 13, string pathXml = "", string pathImport = "", int importProcess = 0, int idZalbeno = 0, int idAuditaNet = 0)
        {
            Query("DELETE FROM ContaNET_ConfigGral");
            Query("INSERT INTO ContaNET_ConfigGral (RFCcliente, PathArchivosXML, PathImport, Version, ImportProcess, IdProyectoZalbeno, IdProyectoAuditaNET) "
                + "VALUES (@rfc, @xml, @import, @version, @process, @zalbeno, @auditanet)",
                "@rfc", rfc, "@xml", pathXml, "@import", pathImport, "@version", version, "@process", importProcess, "@zalbeno", idZalbeno, "@auditanet", idAuditaNet);
        }

        /// <summary>Runs SQL on the current system database.</summary>
        public static DataTable Query(string sql, params object[] nameValuePairs)
        {
            return SqlHelper.GetTable(sql, GLOBAL.CONFIG.SystemConnectionString, nameValuePairs);
        }

        /// <summary>Signs in to a new database (dropped first) that holds only the system database's users and,
        /// when asked, its empty eBook registry; it is reached as the operating-system user through MariaDB's
        /// socket (root, who may create it).</summary>
        public static void UseNewDatabase(string name, bool withRegistry)
        {
            string server = "Integrated Security=True; Server=127.0.0.1";
            SqlHelper.GetTable("DROP DATABASE IF EXISTS `" + name + "`", server);
            SqlHelper.GetTable("CREATE DATABASE `" + name + "`", server);
            GLOBAL.CONFIG = new CLS_Config99("Lorvavex", AppDomain.CurrentDomain.BaseDirectory) { SystemConnectionString = server + "; Initial Catalog=" + name };
            Query("CREATE TABLE Usuarios AS SELECT * FROM contanet_sys.Usuarios");
            if (withRegistry)
            {
                Query("CREATE TABLE eBook_Books LIKE contanet_sys.eBook_Books");
                Query("CREATE TABLE eBook_TemplateFields LIKE contanet_sys.eBook_TemplateFields");
            }
        }
    }
}
