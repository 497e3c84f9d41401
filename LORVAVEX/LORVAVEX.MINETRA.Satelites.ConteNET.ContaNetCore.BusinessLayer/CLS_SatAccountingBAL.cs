// LORVAVEX business layer (ContaNET core): SAT electronic-accounting data (catálogo, balanza,
// pólizas, auxiliares, códigos agrupadores). Periods: mes is text ("3" or "03"), anio an int.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer
{
    /// <summary>Journal entries (book ContaNET_NewPolizasSAT) and CFDI/UUID audit helpers.</summary>
    public class CLS_PolizasSAT_BAL
    {
        public DataTable GetSimpleHelpTable(string mes, int anio)
        { throw new NotImplementedException("CLS_PolizasSAT_BAL.GetSimpleHelpTable: póliza lines of ContaNET_NewPolizasSAT for MesPeriodo/AnioPeriodo."); }

        /// <summary>The póliza lines of the period for the póliza help (NUMUNIDENPOL, NUMUNIDENPARTI,
        /// CONCEPTO, FECHA, CONCEPTOPARTIDA, DESCCTA, CARGOS, CREDITOS).</summary>
        public DataTable GetSimpleHelpTableFolioPolizas(string mes, int anio)
        {
            return GetPolizasOfPeriod("NumUnIdenPol AS NUMUNIDENPOL, NumUnIdenParti AS NUMUNIDENPARTI, Concepto AS CONCEPTO, Fecha AS FECHA, "
                + "ConceptoPartida AS CONCEPTOPARTIDA, DescCta AS DESCCTA, Cargos AS CARGOS, Creditos AS CREDITOS", LinesOrder, mes, anio);
        }

        /// <summary>The póliza lines of the period for the report, in the 16 columns it renames by
        /// position (Versión, RFC Contribuyente, Mes/Año Periodo, Folio Póliza/Partida, Fecha, Concepto,
        /// Cuenta, Descripción, Concepto Partida, Cargos, Creditos, UUID, RFC, Monto Total). Monto Total
        /// comes as text, since the report joins the totals of the UUIDs assigned to the line with "|".</summary>
        public DataTable GetPolForReport(string mes, int anio)
        {
            return GetPolizasOfPeriod("VersionDocumentoSAT, RFCcontribuyente, MesPeriodo, AnioPeriodo, NumUnIdenPol, NumUnIdenParti, Fecha, "
                + "Concepto, NumCuenta, DescCta, ConceptoPartida, Cargos, Creditos, UUID_CFDI, CompNalRFC, CAST(CompNalMontoTotal AS CHAR) AS CompNalMontoTotal", LinesOrder, mes, anio);
        }

        private const string LinesOrder = " ORDER BY CAST(NumUnIdenPol AS UNSIGNED), NumUnIdenPol, CAST(NumUnIdenParti AS UNSIGNED), NUM_DOC";

        /// <summary>The columns of the póliza lines of the period (MesPeriodo, AnioPeriodo), the SQL tail
        /// (further conditions, grouping, order) and its values (name, value pairs) appended.</summary>
        private static DataTable GetPolizasOfPeriod(string columns, string tail, string mes, int anio, params object[] nameValuePairs)
        {
            object[] values = new object[nameValuePairs.Length + 4];
            values[0] = "@mes";
            values[1] = mes;
            values[2] = "@anio";
            values[3] = anio;
            nameValuePairs.CopyTo(values, 4);
            return LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("SELECT " + columns + " FROM ContaNET_NewPolizasSAT WHERE NUM_DOC > 0 "
                + "AND MesPeriodo = @mes AND AnioPeriodo = @anio" + tail, LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, values);
        }

        public CLS_PLZ_PolizasEntity GetPolizasObject(DataTable polizas, string mes, int anio, DataTable uuidsAsignados)
        { throw new NotImplementedException("CLS_PolizasSAT_BAL.GetPolizasObject: build the Pólizas del periodo entity from the lines, adding manually assigned UUIDs."); }

        public DataTable GetPoliciesWithBalance(string mes, int anio)
        { throw new NotImplementedException("CLS_PolizasSAT_BAL.GetPoliciesWithBalance: póliza lines with account balances to rebuild book AuxiliarDeCuentas."); }

        public DataTable GetSimpleHelpTableInnsistInfo(string mes, int anio)
        { throw new NotImplementedException("CLS_PolizasSAT_BAL.GetSimpleHelpTableInnsistInfo: NumCuenta, USUARIO, Cargos, Creditos totals of the period."); }

        public DataTable GetSimpleHelpTablePolizasbyNUMUNIDENPOL(string mes, int anio, string numUnIdenPol)
        { throw new NotImplementedException("CLS_PolizasSAT_BAL.GetSimpleHelpTablePolizasbyNUMUNIDENPOL: lines of one póliza of the period."); }

        /// <summary>True when the póliza line of the period carries the UUID itself.</summary>
        public bool GetUUIDInPolizabyFolPolFolPar(string mes, int anio, string uuid, string folioPoliza, string folioPartida)
        {
            return GetPolizasOfPeriod("1", " AND NumUnIdenPol = @poliza AND NumUnIdenParti = @partida AND UUID_CFDI = @uuid LIMIT 1", mes, anio,
                "@poliza", folioPoliza.Trim(), "@partida", folioPartida.Trim(), "@uuid", uuid).Rows.Count > 0;
        }

        /// <summary>True when the póliza (and partida; 0 = any) exists in the period.</summary>
        public bool FolioPolizaExists(string mes, int anio, int folioPoliza, int folioPartida)
        {
            return GetPolizasOfPeriod("1", " AND NumUnIdenPol = @poliza AND (@partida = '0' OR NumUnIdenParti = @partida) LIMIT 1", mes, anio,
                "@poliza", folioPoliza.ToString(), "@partida", folioPartida.ToString()).Rows.Count > 0;
        }

        /// <summary>One row per póliza of the period (NumUnIdenPol, Concepto, Fecha) for the F4 help.</summary>
        public DataTable ObtenerInfoPolizasUnif(string mes, int anio)
        {
            return GetPolizasOfPeriod("NumUnIdenPol, MIN(Concepto) AS Concepto, MIN(Fecha) AS Fecha",
                " GROUP BY NumUnIdenPol ORDER BY CAST(NumUnIdenPol AS UNSIGNED), NumUnIdenPol", mes, anio);
        }

        /// <summary>True when asignarPorKEY has nothing left to assign in the period (no line waits for its key's UUID).</summary>
        public bool isKeyProcessed(int anio, int mes)
        {
            return GetResultsForKeys(anio, mes.ToString(), true, true).Rows.Count == 0;
        }

        /// <summary>True when every UUID of the table is already in ContanetAMR_UUIDsSob for the period.</summary>
        public bool isAllImported(int anio, int mes, DataTable uuids)
        {
            string[] lista = uuids.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["UUID"])).Distinct().ToArray();
            return Convert.ToInt32(SqlHelper.GetTable("SELECT COUNT(DISTINCT UUID_CFDI) FROM ContanetAMR_UUIDsSob WHERE AnioPeriodo = @anio AND MesPeriodo = @mes "
                + "AND FIND_IN_SET(UUID_CFDI, @uuids) > 0", GLOBAL.CONFIG.SystemConnectionString, "@anio", anio, "@mes", mes, "@uuids", string.Join(",", lista)).Rows[0][0]) == lista.Length;
        }

        /// <summary>The key assignment of the month (or of the year when porPeriodo is false): póliza lines whose key, the
        /// CFD/CBB comprobante they cite (CompNalOtrRFC, CFD_CBB_Serie, CFD_CBB_NumFol), is the RFC, serie and folio of one
        /// valid AuditaNET CFDI. The preview lists the lines still without UUID; the results, those that carry its UUID.</summary>
        public DataTable GetResultsForKeys(int anio, string mes, bool porPeriodo, bool preview)
        {
            const string llave = "g.RFCSAT = p.CompNalOtrRFC AND COALESCE(g.SerieSAT, '') = COALESCE(p.CFD_CBB_Serie, '') AND g.FolioSAT = p.CFD_CBB_NumFol AND g.CanceladoSAT = 0";
            return SqlHelper.GetTable("SELECT p.NUM_DOC, p.NumUnIdenPol AS Poliza, p.NumUnIdenParti AS Partida, p.Fecha, p.Concepto, p.CompNalOtrRFC AS RFC, "
                + "p.CFD_CBB_Serie AS Serie, p.CFD_CBB_NumFol AS Folio, g.UUIDSAT AS UUID, g.TotalSAT AS Total FROM ContaNET_NewPolizasSAT p JOIN gMaestraSAT g ON " + llave
                + " WHERE p.AnioPeriodo = @anio AND (@mes = 0 OR p.MesPeriodo = @mes) AND " + (preview ? "COALESCE(p.UUID_CFDI, '') = ''" : "p.UUID_CFDI = g.UUIDSAT")
                + " AND NOT EXISTS (SELECT 1 FROM gMaestraSAT o WHERE o.NUM_DOC <> g.NUM_DOC AND " + llave.Replace("g.", "o.") + ") ORDER BY p.NumUnIdenPol, p.NumUnIdenParti",
                GLOBAL.CONFIG.SystemConnectionString, "@anio", anio, "@mes", porPeriodo ? Convert.ToInt32(mes) : 0);
        }

        /// <summary>Completes the eBook columns of the rows bulk-copied into the book (CVE_BLOQ, FHA_ALTA,
        /// USUARIO); their folios (NUM_DOC) come from the table, and ActualFolio follows them.</summary>
        public void UpdateBulk(string bookName)
        {
            var book = new LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book().GetBook(bookName);
            LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("UPDATE " + LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.CLS_BookDataset.Quote(book.HeaderTableName) + " SET CVE_BLOQ = COALESCE(NULLIF(CVE_BLOQ, 0), @id), "
                + "FHA_ALTA = COALESCE(FHA_ALTA, NOW()), USUARIO = COALESCE(NULLIF(USUARIO, ''), @usuario) "
                + "WHERE CVE_BLOQ IS NULL OR CVE_BLOQ = 0 OR FHA_ALTA IS NULL OR USUARIO IS NULL OR USUARIO = ''",
                LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, "@id", book.Id, "@usuario", LORVAVEX.PROCNASA.GLOBAL.gUsuario != null ? LORVAVEX.PROCNASA.GLOBAL.gUsuario.Login : "LORVAVEX");
        }

        /// <summary>Runs on the worker thread; reports PROGRESS (DictionaryList), SHOWRESULTKEYS, SHOWMSSG and
        /// FINALLY through the callback.</summary>
        public void asignarPorKEY(int ejercicio, int periodo, LORVAVEX.PROCNASA.BackgroundTask.CLS_BackgroundCallBack callBack)
        {
            try
            {
                DataTable pendientes = GetResultsForKeys(ejercicio, periodo.ToString(), true, true);
                int progreso = 0;
                foreach (DataRow row in pendientes.Rows)
                {
                    callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PROGRESS", DictionaryList = new List<DictionaryEntry> { new DictionaryEntry("Progreso", ++progreso), new DictionaryEntry("Total", pendientes.Rows.Count) } });
                    SqlHelper.GetTable("UPDATE ContaNET_NewPolizasSAT p JOIN gMaestraSAT g ON g.UUIDSAT = @uuid SET p.UUID_CFDI = g.UUIDSAT, p.CompNalRFC = g.RFCSAT, "
                        + "p.CompNalMontoTotal = g.TotalSAT WHERE p.NUM_DOC = @id", GLOBAL.CONFIG.SystemConnectionString, "@uuid", row["UUID"], "@id", row["NUM_DOC"]);
                }
                if (pendientes.Rows.Count > 0)
                    callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWRESULTKEYS" });
                else
                    callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMSSG", MssgGral = "No se encontraron llaves por reemplazar en el periodo seleccionado." });
            }
            catch (Exception ex)
            {
                callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMSSG", MssgGral = "asignarPorKEY: " + ex.Message });
            }
            finally
            {
                callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "FINALLY" });
            }
        }

        /// <summary>The CFDI XML text of the UUID from AuditaNET (gMaestraSAT.XMLSAT), empty when it has none.</summary>
        public string GetGenericXMLAud(string uuid)
        {
            DataTable table = SqlHelper.GetTable("SELECT XMLSAT FROM gMaestraSAT WHERE UUIDSAT = @uuid", GLOBAL.CONFIG.SystemConnectionString, "@uuid", uuid);
            return table.Rows.Count == 0 ? string.Empty : Convert.ToString(table.Rows[0]["XMLSAT"]);
        }

        /// <summary>The first gMaestraSAT row matching the caller's SQL condition, or null.</summary>
        public DataRow GetEntityObjectByFilterInAuditaNET(string filter)
        {
            DataTable table = SqlHelper.GetTable("SELECT * FROM gMaestraSAT WHERE " + filter + " ORDER BY NUM_DOC LIMIT 1", GLOBAL.CONFIG.SystemConnectionString);
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        /// <summary>Empties book ContaNET_NewPolizasSAT (every period).</summary>
        public void VaciarTabla()
        {
            LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("DELETE FROM ContaNET_NewPolizasSAT", LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString);
        }
    }

    /// <summary>SAT chart of accounts per period (book ContaNET_CatalogoSAT).</summary>
    public class CLS_CatalogoSAT_BAL
    {
        public DataTable GetSimpleHelpTable(string mes, int anio)
        {
            return LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("SELECT CodigoAgrupSAT, NumCuenta, DescripcionCuenta, NivelCuenta, Naturaleza, NUM_DOC AS Num_doc FROM ContaNET_CatalogoSAT "
                + "WHERE MesPeriodo = @mes AND AnioPeriodo = @anio ORDER BY NumCuenta", LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, "@mes", Convert.ToInt32(mes), "@anio", anio);
        }

        public DataTable GetSimpleHelpTableForReport(string mes, int anio)
        { throw new NotImplementedException("CLS_CatalogoSAT_BAL.GetSimpleHelpTableForReport: catalogue of the period for the grouping-code report."); }

        public object GetCodigoAgrupByNumCta(string numCta, string mes, int anio)
        {
            DataTable table = LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("SELECT CodigoAgrupSAT FROM ContaNET_CatalogoSAT WHERE NumCuenta = @cuenta AND MesPeriodo = @mes AND AnioPeriodo = @anio "
                + "ORDER BY NUM_DOC DESC LIMIT 1", LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, "@cuenta", numCta, "@mes", Convert.ToInt32(mes), "@anio", anio);
            return table.Rows.Count == 0 ? DBNull.Value : table.Rows[0][0];
        }

        public void UpdateCodAgrupCat(int numDoc, string codAgrup, string nombreCtaEnCat)
        { throw new NotImplementedException("CLS_CatalogoSAT_BAL.UpdateCodAgrupCat: set CodigoAgrupSAT (and description) of catalogue row NUM_DOC."); }

        public bool LoadCtasEnBalanzaINNSIST(string mes, string anio)
        { throw new NotImplementedException("CLS_CatalogoSAT_BAL.LoadCtasEnBalanzaINNSIST: load the accounts of the INNSIST balance into the catalogue."); }
    }

    /// <summary>Trial balance per period (book ContaNET_BalanzaSAT).</summary>
    public class CLS_BalanzaSAT_BAL
    {
        public DataTable GetSimpleHelpTable(string mes, int anio)
        {
            return LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("SELECT NumCuenta, SaldoInicial, Cargos, Creditos, SaldoFinal, Certificado, noCertificado, Sello, USUARIO FROM ContaNET_BalanzaSAT "
                + "WHERE MesPeriodo = @mes AND AnioPeriodo = @anio ORDER BY NumCuenta", LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, "@mes", Convert.ToInt32(mes), "@anio", anio);
        }

        public DataTable GetSimpleHelpTableBalWithCodAgrup(string mes, int anio)
        { throw new NotImplementedException("CLS_BalanzaSAT_BAL.GetSimpleHelpTableBalWithCodAgrup: balance joined with grouping codes (Código Agrupador SAT, Nombre Código Agrupador, Cuenta, ..., Nivel)."); }

        public DataTable GetSimpleHelpTableBalWithCodAgrupMayor(string mes, int anio)
        { throw new NotImplementedException("CLS_BalanzaSAT_BAL.GetSimpleHelpTableBalWithCodAgrupMayor: same as BalWithCodAgrup plus CodigoAgrupadorMayor."); }

        public bool LoadBalanzaINNSISTNiv3(string mes, string anio)
        { throw new NotImplementedException("CLS_BalanzaSAT_BAL.LoadBalanzaINNSISTNiv3: load the level-3 INNSIST balance of the period into ContaNET_BalanzaSAT."); }
    }

    /// <summary>SAT grouping-code catalogue.</summary>
    public class CLS_CodAgrupadorCuentasSAT_BAL
    {
        /// <summary>The SAT's grouping codes (book ContaNET_CodigoAgrupadorSAT, filled by CN00).</summary>
        public DataTable GetSimpleHelpTable()
        {
            return LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("SELECT CodigoAgrupadorSAT, NombreCuentaSAT FROM ContaNET_CodigoAgrupadorSAT ORDER BY NUM_DOC", LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString);
        }
    }

    /// <summary>AMR account catalogue (INNSIST account → grouping code).</summary>
    public class CLS_ContanetAMR_Catalago_BAL
    {
        public DataTable GetSimpleHelpTableCatAMR()
        { throw new NotImplementedException("CLS_ContanetAMR_Catalago_BAL.GetSimpleHelpTableCatAMR: NumCuentaInnsis, CodigoAgrupador, DescripcionCuen."); }
    }

    /// <summary>Auxiliary folio report (book ContaNET_AuxFolios) and its Zalbeno variant.</summary>
    public class CLS_AuxiliarDeFoliosBAL
    {
        public DataTable GetSimpleHelpTable(string mes, int anio)
        { throw new NotImplementedException("CLS_AuxiliarDeFoliosBAL.GetSimpleHelpTable: ContaNET_AuxFolios rows of the period."); }

        public CLS_RepAux_RepAuxFol AuxFoliosEntity(DataTable auxFolios)
        { throw new NotImplementedException("CLS_AuxiliarDeFoliosBAL.AuxFoliosEntity: build the Auxiliar de folios entity with its detail from the rows."); }

        public DataTable GetSimpleHelpTable4Report(string mes, int anio)
        { throw new NotImplementedException("CLS_AuxiliarDeFoliosBAL.GetSimpleHelpTable4Report: ContaNET_AuxFolios rows of the period for the import report grid."); }

        public bool UpdateAuxFolNumPolDate(string mes, int anio)
        { throw new NotImplementedException("CLS_AuxiliarDeFoliosBAL.UpdateAuxFolNumPolDate: fill póliza number/date of imported aux-folio rows from the pólizas."); }

        public DataTable GetAuxFoliosZalbeno(string mes, int anio, string rfc, int idProyectoZalbeno)
        { throw new NotImplementedException("CLS_AuxiliarDeFoliosBAL.GetAuxFoliosZalbeno: aux-folio rows of the Zalbeno project for the period and RFC."); }

        public CLS_RepAux_RepAuxFol AuxFoliosZalbenoEntity(DataTable dt, string rfc, string numOrden, string numTramite, string tipoSolicitud, string mes, int anio)
        { throw new NotImplementedException("CLS_AuxiliarDeFoliosBAL.AuxFoliosZalbenoEntity: header of the Zalbeno auxiliary-folio report."); }

        public CLS_RepAux_DetAuxFol AuxFoliosZalbenoEntity_det(DataTable dt)
        { throw new NotImplementedException("CLS_AuxiliarDeFoliosBAL.AuxFoliosZalbenoEntity_det: detail of the Zalbeno auxiliary-folio report."); }
    }

    /// <summary>Auxiliary account report (book AuxiliarDeCuentas).</summary>
    public class CLS_AuxiliarDeCuentasBAL
    {
        public DataTable GetSimpleHelpTable(string mes, int anio)
        { throw new NotImplementedException("CLS_AuxiliarDeCuentasBAL.GetSimpleHelpTable: AuxiliarDeCuentas rows of the period."); }

        public CLS_AuxCts_AuxiliarCtas GetEntityObjectByDt(DataTable auxCtas)
        { throw new NotImplementedException("CLS_AuxiliarDeCuentasBAL.GetEntityObjectByDt: build the Auxiliar de cuentas entity from the rows."); }
    }

    /// <summary>SAT XML writer, version 1.1 (Anexo 24). Each method returns the serialized XML.</summary>
    public class CLS_ContabilidadHandlerBAL
    {
        public byte[] GeneraXMLCatalogo(CLS_CatalogoEntity catalogo)
        { throw new NotImplementedException("CLS_ContabilidadHandlerBAL.GeneraXMLCatalogo: serialize Catálogo de cuentas 1.1."); }
        public byte[] GeneraXMLBalanza(CLS_BalanzaEntity balanza)
        { throw new NotImplementedException("CLS_ContabilidadHandlerBAL.GeneraXMLBalanza: serialize Balanza de comprobación 1.1."); }
        public byte[] GeneraXMLPolizas(CLS_PLZ_PolizasEntity polizas)
        { throw new NotImplementedException("CLS_ContabilidadHandlerBAL.GeneraXMLPolizas: serialize Pólizas del periodo 1.1."); }
        public byte[] GeneraXMLRepAux(CLS_RepAux_RepAuxFol auxFol)
        { throw new NotImplementedException("CLS_ContabilidadHandlerBAL.GeneraXMLRepAux: serialize Auxiliar de folios 1.1."); }
        public byte[] GeneraXMLRepAuxCuentas(CLS_AuxCts_AuxiliarCtas auxCtas)
        { throw new NotImplementedException("CLS_ContabilidadHandlerBAL.GeneraXMLRepAuxCuentas: serialize Auxiliar de cuentas 1.1."); }
        public byte[] GeneraXMLRepAuxZalbeno(CLS_RepAux_RepAuxFol auxFol, CLS_RepAux_DetAuxFol detalle)
        { throw new NotImplementedException("CLS_ContabilidadHandlerBAL.GeneraXMLRepAuxZalbeno: serialize Auxiliar de folios 1.1 from Zalbeno header + detail."); }
    }

    /// <summary>SAT XML writer, version 1.3 (Anexo 24).</summary>
    public class CLS_ContabilidadHandler13BAL
    {
        public byte[] GeneraXMLCatalogo(CLS_CatalogoEntity catalogo)
        { throw new NotImplementedException("CLS_ContabilidadHandler13BAL.GeneraXMLCatalogo: serialize Catálogo de cuentas 1.3."); }
        public byte[] GeneraXMLBalanza(CLS_BalanzaEntity balanza)
        { throw new NotImplementedException("CLS_ContabilidadHandler13BAL.GeneraXMLBalanza: serialize Balanza de comprobación 1.3."); }
        public byte[] GeneraXMLPolizas(CLS_PLZ_PolizasEntity polizas)
        { throw new NotImplementedException("CLS_ContabilidadHandler13BAL.GeneraXMLPolizas: serialize Pólizas del periodo 1.3."); }
        public byte[] GeneraXMLRepAux(CLS_RepAux_RepAuxFol auxFol)
        { throw new NotImplementedException("CLS_ContabilidadHandler13BAL.GeneraXMLRepAux: serialize Auxiliar de folios 1.3."); }
        public byte[] GeneraXMLRepAuxCuentas(CLS_AuxCts_AuxiliarCtas auxCtas)
        { throw new NotImplementedException("CLS_ContabilidadHandler13BAL.GeneraXMLRepAuxCuentas: serialize Auxiliar de cuentas 1.3."); }
    }
}
