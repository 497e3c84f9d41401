// LORVAVEX business layer (ContaNET core): SAT electronic-accounting data (catálogo, balanza,
// pólizas, auxiliares, códigos agrupadores). Periods: mes is text ("3" or "03"), anio an int.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.Chk_Net.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.EntityLayer.Interfaces.LORVAVEX_INNSIST;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.PROCNASA.DataAccess;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer
{
    /// <summary>Journal entries (book ContaNET_NewPolizasSAT) and CFDI/UUID audit helpers.</summary>
    public class CLS_PolizasSAT_BAL
    {
        /// <summary>The póliza lines of the period, every column, MesPeriodo as two-digit text.</summary>
        public DataTable GetSimpleHelpTable(string mes, int anio)
        {
            return CLS_SatData.MonthAsText(CLS_SatData.Period("SELECT * FROM ContaNET_NewPolizasSAT WHERE MesPeriodo = @mes AND AnioPeriodo = @anio ORDER BY NUM_DOC", mes, anio));
        }

        /// <summary>The póliza lines of the period for the póliza help (NUMUNIDENPOL, NUMUNIDENPARTI,
        /// CONCEPTO, FECHA, CONCEPTOPARTIDA, DESCCTA, CARGOS, CREDITOS).</summary>
        public DataTable GetSimpleHelpTableFolioPolizas(string mes, int anio)
        {
            // The aliases upper-case every column name, and LinesOrder sorts the rows by póliza
            // and partida. The period filter and NUM_DOC > 0 come from GetPolizasOfPeriod.
            return GetPolizasOfPeriod("NumUnIdenPol AS NUMUNIDENPOL, NumUnIdenParti AS NUMUNIDENPARTI, Concepto AS CONCEPTO, Fecha AS FECHA, "
                + "ConceptoPartida AS CONCEPTOPARTIDA, DescCta AS DESCCTA, Cargos AS CARGOS, Creditos AS CREDITOS", LinesOrder, mes, anio);
        }

        /// <summary>The póliza lines of the period for the report, in the 16 columns it renames by
        /// position (Versión, RFC Contribuyente, Mes/Año Periodo, Folio Póliza/Partida, Fecha, Concepto,
        /// Cuenta, Descripción, Concepto Partida, Cargos, Creditos, UUID, RFC, Monto Total). Monto Total
        /// comes as text, since the report joins the totals of the UUIDs assigned to the line with "|".</summary>
        public DataTable GetPolForReport(string mes, int anio)
        {
            // The report renames these columns by position. Adding, removing or reordering a
            // column here therefore shifts every later title.
            return GetPolizasOfPeriod("VersionDocumentoSAT, RFCcontribuyente, MesPeriodo, AnioPeriodo, NumUnIdenPol, NumUnIdenParti, Fecha, "
                + "Concepto, NumCuenta, DescCta, ConceptoPartida, Cargos, Creditos, UUID_CFDI, CompNalRFC, CAST(CompNalMontoTotal AS CHAR) AS CompNalMontoTotal", LinesOrder, mes, anio);
        }

        /// <summary>
        /// Sorts first by the numeric value, so folio "10" follows "9". Text that is not numeric
        /// casts to 0 in MySQL, so the raw text is the second key to give those folios a stable
        /// order. Partida follows, with NUM_DOC as the final tie-break. For example, "A", "10" and
        /// "2" come out as "A", "2", "10".
        /// </summary>
        private const string LinesOrder = " ORDER BY CAST(NumUnIdenPol AS UNSIGNED), NumUnIdenPol, CAST(NumUnIdenParti AS UNSIGNED), NUM_DOC";

        /// <summary>The columns of the póliza lines of the period (MesPeriodo, AnioPeriodo), the SQL tail
        /// (further conditions, grouping, order) and its values (name, value pairs) appended.</summary>
        private static DataTable GetPolizasOfPeriod(string columns, string tail, string mes, int anio, params object[] nameValuePairs)
        {
            // @mes and @anio always fill slots 0 to 3, and the caller's name-value pairs are
            // copied in from index 4. Two extra pairs give 4 + 4 = 8 slots. Here mes stays text,
            // unlike CLS_SatData.Period, which converts it to int.
            object[] values = new object[nameValuePairs.Length + 4];
            values[0] = "@mes";
            values[1] = mes;
            values[2] = "@anio";
            values[3] = anio;
            nameValuePairs.CopyTo(values, 4);
            // The tail is concatenated directly after the period condition. It must therefore
            // begin with a space and continue the WHERE clause with AND, or add GROUP BY, ORDER BY
            // or LIMIT, as LinesOrder and the callers' tails do.
            return LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("SELECT " + columns + " FROM ContaNET_NewPolizasSAT WHERE NUM_DOC > 0 "
                + "AND MesPeriodo = @mes AND AnioPeriodo = @anio" + tail, LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, values);
        }

        /// <summary>The Pólizas del periodo: one póliza per NumUnIdenPol, one transacción per partida
        /// (NumUnIdenParti; each line when it has none) with the line's comprobantes and payments, plus the
        /// UUIDs assigned by hand to that póliza and partida (CompNal) that the line does not carry yet.</summary>
        public CLS_PLZ_PolizasEntity GetPolizasObject(DataTable polizas, string mes, int anio, DataTable uuidsAsignados)
        {
            // Only Mes and Anio are set here. RFC, TipoSolicitud, NumOrden, NumTramite, Sello and
            // the certificate stay unset, and the writer leaves out any of them that are still
            // empty.
            CLS_PLZ_PolizasEntity entity = new CLS_PLZ_PolizasEntity { Mes = mes, Anio = anio };
            // The first line seen for a NumUnIdenPol creates the póliza, and its Fecha and
            // Concepto become the póliza header. Later lines with the same number join it,
            // whatever their position in the table.
            Dictionary<string, CLS_PLZ_Poliza> byNumber = new Dictionary<string, CLS_PLZ_Poliza>();
            Dictionary<string, CLS_PLZ_Transaccion> byPartida = new Dictionary<string, CLS_PLZ_Transaccion>();
            for (int i = 0; i < polizas.Rows.Count; i++)
            {
                DataRow row = polizas.Rows[i];
                string number = CLS_SatData.Text(row, "NumUnIdenPol"), partida = CLS_SatData.Text(row, "NumUnIdenParti");
                CLS_PLZ_Poliza poliza;
                if (!byNumber.TryGetValue(number, out poliza))
                {
                    poliza = new CLS_PLZ_Poliza { NumUnIdenPol = number, Fecha = Convert.ToDateTime(row["Fecha"]), Concepto = CLS_SatData.Text(row, "Concepto") };
                    entity.Poliza.Add(poliza);
                    byNumber.Add(number, poliza);
                }
                // The key is "póliza|partida". A line without a partida gets a key unique to its
                // row index, so póliza "5" at row 7 becomes "5|#7" and such lines never merge.
                // Lines that share a póliza and partida merge into one transacción, which keeps
                // the first line's account and amounts.
                string key = number + "|" + (partida.Length == 0 ? "#" + i : partida);
                CLS_PLZ_Transaccion transaccion;
                if (!byPartida.TryGetValue(key, out transaccion))
                {
                    transaccion = new CLS_PLZ_Transaccion
                    {
                        NumCta = CLS_SatData.Text(row, "NumCuenta"), DesCta = CLS_SatData.Text(row, "DescCta"), Concepto = CLS_SatData.Text(row, "ConceptoPartida"),
                        Debe = CLS_SatData.Number(row, "Cargos"), Haber = CLS_SatData.Number(row, "Creditos")
                    };
                    poliza.Transaccion.Add(transaccion);
                    byPartida.Add(key, transaccion);
                }
                // Every line adds its own comprobantes, even a line that merged into an existing
                // transacción. No duplicate check is made here, unlike the assigned-UUID pass
                // below.
                CLS_SatData.AddComprobantes(row, transaccion.CompNal, transaccion.CompNalOtr, transaccion.CompExt);
                // A cheque is added only when ChequeNum has text. ChequeFecha is then read with
                // Convert.ToDateTime, so on such a line a DBNull date throws.
                if (CLS_SatData.Text(row, "ChequeNum").Length > 0)
                    transaccion.Cheque.Add(new CLS_PLZ_Cheque
                    {
                        Num = CLS_SatData.Text(row, "ChequeNum"), BanEmisNal = CLS_SatData.Text(row, "ChequeBanEmisNal"), BanEmisExt = CLS_SatData.Text(row, "ChequeBanEmisExt"),
                        CtaOri = CLS_SatData.Text(row, "ChequeCtaOri"), Fecha = Convert.ToDateTime(row["ChequeFecha"]), Benef = CLS_SatData.Text(row, "ChequeBenef"),
                        RFC = CLS_SatData.Text(row, "ChequeRFC"), Monto = CLS_SatData.Number(row, "ChequeMonto"), Moneda = CLS_SatData.Text(row, "ChequeMoneda"), TipCamb = CLS_SatData.Text(row, "ChequeTipCamb")
                    });
                // A transfer is added only when TransfCtaDest has text. Its TransfFecha goes
                // through Convert.ToDateTime just like the cheque date.
                if (CLS_SatData.Text(row, "TransfCtaDest").Length > 0)
                    transaccion.Transferencia.Add(new CLS_PLZ_Transferencia
                    {
                        CtaOri = CLS_SatData.Text(row, "TransfCtaOri"), BancoOriNal = CLS_SatData.Text(row, "TransfBancoOriNal"), BancoOriExt = CLS_SatData.Text(row, "TransfBancoOriExt"),
                        CtaDest = CLS_SatData.Text(row, "TransfCtaDest"), BancoDestNal = CLS_SatData.Text(row, "TransfBancoDestNal"), BancoDestExt = CLS_SatData.Text(row, "TransfBancoDestExt"),
                        Fecha = Convert.ToDateTime(row["TransfFecha"]), Benef = CLS_SatData.Text(row, "TransfBenef"), RFC = CLS_SatData.Text(row, "TransfRFC"),
                        Monto = CLS_SatData.Number(row, "TransfMonto"), Moneda = CLS_SatData.Text(row, "TransfMoneda"), TipCamb = CLS_SatData.Text(row, "TransfTipoCamb")
                    });
                // The payment method is added only when MetPagoPol has text. Unlike cheques and
                // transfers, a MetFecha that is not a DateTime, such as DBNull, falls back to the
                // póliza's date instead of throwing.
                if (CLS_SatData.Text(row, "MetPagoPol").Length > 0)
                    transaccion.OtrMetodoPago.Add(new CLS_PLZ_OtrMetodoPago
                    {
                        MetPagoPol = CLS_SatData.Text(row, "MetPagoPol"), Fecha = row["MetFecha"] as DateTime? ?? poliza.Fecha, Benef = CLS_SatData.Text(row, "MetBenef"), RFC = CLS_SatData.Text(row, "MetRFC"),
                        Monto = CLS_SatData.Number(row, "MetMonto"), Moneda = CLS_SatData.Text(row, "MetMoneda"), TipCamb = CLS_SatData.Text(row, "MetTipCamb")
                    });
            }
            // Passing null skips this pass. Each assigned row is matched through the same
            // "póliza|partida" key. A line keyed by its row index ("#i") can therefore never
            // receive an assigned UUID, and neither can a póliza or partida missing from polizas.
            if (uuidsAsignados != null)
                foreach (DataRow row in uuidsAsignados.Rows)
                {
                    CLS_PLZ_Transaccion transaccion;
                    string uuid = CLS_SatData.Text(row, "UUID_CFDI");
                    // The case-insensitive check stops a UUID the line already carries, in any
                    // casing, from being added twice. The total is read from column
                    // CompNalMontoTot, and Number gives 0 when the table lacks that column.
                    if (uuid.Length > 0 && byPartida.TryGetValue(CLS_SatData.Text(row, "NumUnIdenPol") + "|" + CLS_SatData.Text(row, "NumUnIdenParti"), out transaccion)
                        && !transaccion.CompNal.Any(c => string.Equals(c.UUID_CFDI, uuid, StringComparison.OrdinalIgnoreCase)))
                        transaccion.CompNal.Add(new CLS_ComprobanteEntity { UUID_CFDI = uuid, RFC = CLS_SatData.Text(row, "CompNalRFC"), MontoTotal = CLS_SatData.Number(row, "CompNalMontoTot") });
                }
            return entity;
        }

        /// <summary>The póliza lines of the period with the initial and final balance of their account in
        /// the period's balanza (0 when the account is not there), as book AuxiliarDeCuentas is rebuilt.</summary>
        public DataTable GetPoliciesWithBalance(string mes, int anio)
        {
            // The LEFT JOIN matches the balanza row of the same account and period, and COALESCE
            // turns a missing balance, cargo or credito into 0. Rows come sorted by account, date
            // and NUM_DOC, so each account's lines are chronological. MonthAsText then makes
            // MesPeriodo two-digit text.
            return CLS_SatData.MonthAsText(CLS_SatData.Period("SELECT p.VersionDocumentoSAT, p.RFCcontribuyente, p.MesPeriodo, p.AnioPeriodo, p.TipoSolicitud, p.NumOrden, "
                + "p.NumTramite, p.NumCuenta, p.DescCta, COALESCE(b.SaldoInicial, 0) AS SaldoInicial, COALESCE(b.SaldoFinal, 0) AS SaldoFinal, p.Fecha, p.NumUnIdenPol, "
                + "p.Concepto, COALESCE(p.Cargos, 0) AS Cargos, COALESCE(p.Creditos, 0) AS Creditos FROM ContaNET_NewPolizasSAT p LEFT JOIN ContaNET_BalanzaSAT b "
                + "ON b.NumCuenta = p.NumCuenta AND b.MesPeriodo = p.MesPeriodo AND b.AnioPeriodo = p.AnioPeriodo "
                + "WHERE p.MesPeriodo = @mes AND p.AnioPeriodo = @anio ORDER BY p.NumCuenta, p.Fecha, p.NUM_DOC", mes, anio));
        }

        /// <summary>Cargos and Creditos of the period's pólizas per account and USUARIO (who loaded them).</summary>
        public DataTable GetSimpleHelpTableInnsistInfo(string mes, int anio)
        {
            // Period converts mes to an int, so "03" and "3" select the same month. A group whose
            // Cargos or Creditos are all null gives null in that sum, not 0.
            return CLS_SatData.Period("SELECT NumCuenta, USUARIO, SUM(Cargos) AS Cargos, SUM(Creditos) AS Creditos FROM ContaNET_NewPolizasSAT "
                + "WHERE MesPeriodo = @mes AND AnioPeriodo = @anio GROUP BY NumCuenta, USUARIO ORDER BY NumCuenta", mes, anio);
        }

        /// <summary>The lines of one póliza of the period: POLIZA and PARTIDA (int), the line, and its national
        /// comprobante as text columns "UUID CompNal", "RFC CompNal", "MontoTotal CompNal".</summary>
        public DataTable GetSimpleHelpTablePolizasbyNUMUNIDENPOL(string mes, int anio, string numUnIdenPol)
        {
            // The month goes straight to Convert.ToInt32. COALESCE, together with the CAST to
            // CHAR, turns the three comprobante columns into text, with '' where the line has
            // none.
            DataTable table = SqlHelper.GetTable("SELECT NumUnIdenPol AS POLIZA, NumUnIdenParti AS PARTIDA, Fecha, Concepto, NumCuenta, DescCta, ConceptoPartida, Cargos, Creditos, "
                + "COALESCE(UUID_CFDI, '') AS `UUID CompNal`, COALESCE(CompNalRFC, '') AS `RFC CompNal`, COALESCE(CAST(CompNalMontoTotal AS CHAR), '') AS `MontoTotal CompNal` "
                + "FROM ContaNET_NewPolizasSAT WHERE MesPeriodo = @mes AND AnioPeriodo = @anio AND NumUnIdenPol = @poliza ORDER BY NUM_DOC",
                GLOBAL.CONFIG.SystemConnectionString, "@mes", Convert.ToInt32(mes), "@anio", anio, "@poliza", numUnIdenPol);
            // POLIZA and PARTIDA arrive as text, and Retype converts them to int so they sort
            // numerically. DBNull stays DBNull, but text that is not numeric, such as "A", throws
            // a FormatException here.
            CLS_SatData.Retype(table, "POLIZA", typeof(int), v => Convert.ToInt32(v));
            return CLS_SatData.Retype(table, "PARTIDA", typeof(int), v => Convert.ToInt32(v));
        }

        /// <summary>True when the póliza line of the period carries the UUID itself.</summary>
        public bool GetUUIDInPolizabyFolPolFolPar(string mes, int anio, string uuid, string folioPoliza, string folioPartida)
        {
            // Selecting the constant 1 with LIMIT 1 only tests whether a row exists. The two
            // folios are trimmed before the comparison, while the UUID is passed exactly as given.
            return GetPolizasOfPeriod("1", " AND NumUnIdenPol = @poliza AND NumUnIdenParti = @partida AND UUID_CFDI = @uuid LIMIT 1", mes, anio,
                "@poliza", folioPoliza.Trim(), "@partida", folioPartida.Trim(), "@uuid", uuid).Rows.Count > 0;
        }

        /// <summary>True when the póliza (and partida; 0 = any) exists in the period.</summary>
        public bool FolioPolizaExists(string mes, int anio, int folioPoliza, int folioPartida)
        {
            // The partida is sent as text, so 0 becomes '0' and the "@partida = '0'" test switches
            // the partida filter off. (12, 0) matches any line of póliza "12", while (12, 3) also
            // needs partida "3".
            return GetPolizasOfPeriod("1", " AND NumUnIdenPol = @poliza AND (@partida = '0' OR NumUnIdenParti = @partida) LIMIT 1", mes, anio,
                "@poliza", folioPoliza.ToString(), "@partida", folioPartida.ToString()).Rows.Count > 0;
        }

        /// <summary>One row per póliza of the period (NumUnIdenPol, Concepto, Fecha) for the F4 help.</summary>
        public DataTable ObtenerInfoPolizasUnif(string mes, int anio)
        {
            // GROUP BY NumUnIdenPol needs aggregated columns. MIN yields the earliest Fecha and
            // the alphabetically first Concepto, which may come from different lines of the same
            // póliza. Pólizas are ordered numerically first, then by text.
            return GetPolizasOfPeriod("NumUnIdenPol, MIN(Concepto) AS Concepto, MIN(Fecha) AS Fecha",
                " GROUP BY NumUnIdenPol ORDER BY CAST(NumUnIdenPol AS UNSIGNED), NumUnIdenPol", mes, anio);
        }

        /// <summary>True when asignarPorKEY has nothing left to assign in the period (no line waits for its key's UUID).</summary>
        public bool isKeyProcessed(int anio, int mes)
        {
            // Reuses the preview query for one month. mes travels as text and GetResultsForKeys
            // parses it back, so 3 becomes "3" and then 3 again. The result is true when the
            // preview is empty.
            return GetResultsForKeys(anio, mes.ToString(), true, true).Rows.Count == 0;
        }

        /// <summary>True when every UUID of the table is already in ContanetAMR_UUIDsSob for the period.</summary>
        public bool isAllImported(int anio, int mes, DataTable uuids)
        {
            // Duplicate UUIDs in the input count only once, so the length compared below is the
            // number of distinct UUIDs.
            string[] lista = uuids.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["UUID"])).Distinct().ToArray();
            // FIND_IN_SET looks each stored UUID up in the comma-joined list, and COUNT(DISTINCT)
            // counts how many of the list are present. Three distinct UUIDs with two of them
            // stored give 2 ≠ 3, so the result is false. An empty table gives count 0 = length 0,
            // so the result is true.
            return Convert.ToInt32(SqlHelper.GetTable("SELECT COUNT(DISTINCT UUID_CFDI) FROM ContanetAMR_UUIDsSob WHERE AnioPeriodo = @anio AND MesPeriodo = @mes "
                + "AND FIND_IN_SET(UUID_CFDI, @uuids) > 0", GLOBAL.CONFIG.SystemConnectionString, "@anio", anio, "@mes", mes, "@uuids", string.Join(",", lista)).Rows[0][0]) == lista.Length;
        }

        /// <summary>The key assignment of the month (or of the year when porPeriodo is false): póliza lines whose key, the
        /// CFD/CBB comprobante they cite (CompNalOtrRFC, CFD_CBB_Serie, CFD_CBB_NumFol), is the RFC, serie and folio of one
        /// valid AuditaNET CFDI. The preview lists the lines still without UUID; the results, those that carry its UUID.</summary>
        public DataTable GetResultsForKeys(int anio, string mes, bool porPeriodo, bool preview)
        {
            // The matching rule is the same RFC, the same serie with null treated as '', the same
            // folio, and a CFDI that is not cancelled. The NOT EXISTS below reuses the same text.
            const string llave = "g.RFCSAT = p.CompNalOtrRFC AND COALESCE(g.SerieSAT, '') = COALESCE(p.CFD_CBB_Serie, '') AND g.FolioSAT = p.CFD_CBB_NumFol AND g.CanceladoSAT = 0";
            // preview selects lines still without a UUID; otherwise the query selects lines that
            // already carry this CFDI's UUID. Replace turns every g. column into o., so NOT EXISTS
            // drops any key matched by more than one valid gMaestraSAT row. @mes 0 selects the
            // whole year, and when porPeriodo is false mes is never parsed.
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
            // The book lookup supplies the header table name and the book's Id. The table name is
            // built into the SQL text through CLS_BookDataset.Quote.
            var book = new LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book().GetBook(bookName);
            // Only rows missing one of the three columns are touched, and each column keeps any
            // value it already has. NULLIF turns a 0 CVE_BLOQ or an empty USUARIO into NULL so
            // that COALESCE can fill it. USUARIO falls back to "LORVAVEX" when no user is logged
            // in.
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
                // The pending list is read once, at the start. Each of its rows is then updated on
                // its own, so lines that gain a UUID during the run are not read again.
                DataTable pendientes = GetResultsForKeys(ejercicio, periodo.ToString(), true, true);
                int progreso = 0;
                foreach (DataRow row in pendientes.Rows)
                {
                    // Progreso is incremented before each update and starts at 1. With 4 pending
                    // rows, the method reports 1/4 before the first update and 4/4 before the
                    // last.
                    callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "PROGRESS", DictionaryList = new List<DictionaryEntry> { new DictionaryEntry("Progreso", ++progreso), new DictionaryEntry("Total", pendientes.Rows.Count) } });
                    // Copies the UUID, RFC and total of the CFDI found by the row's UUID into the
                    // single póliza line identified by NUM_DOC. Each update runs separately, so an
                    // error partway through leaves the earlier lines assigned.
                    SqlHelper.GetTable("UPDATE ContaNET_NewPolizasSAT p JOIN gMaestraSAT g ON g.UUIDSAT = @uuid SET p.UUID_CFDI = g.UUIDSAT, p.CompNalRFC = g.RFCSAT, "
                        + "p.CompNalMontoTotal = g.TotalSAT WHERE p.NUM_DOC = @id", GLOBAL.CONFIG.SystemConnectionString, "@uuid", row["UUID"], "@id", row["NUM_DOC"]);
                }
                // SHOWRESULTKEYS is sent only when at least one line was assigned. Otherwise the
                // user gets the "nothing to replace" message instead.
                if (pendientes.Rows.Count > 0)
                    callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWRESULTKEYS" });
                else
                    callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMSSG", MssgGral = "No se encontraron llaves por reemplazar en el periodo seleccionado." });
            }
            catch (Exception ex)
            {
                // An exception is reported as SHOWMSSG, prefixed with the method name, and is not
                // rethrown. The finally block still sends FINALLY afterwards.
                callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWMSSG", MssgGral = "asignarPorKEY: " + ex.Message });
            }
            finally
            {
                // FINALLY is always the last event sent, whether the run succeeded, found nothing
                // or failed.
                callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "FINALLY" });
            }
        }

        /// <summary>The CFDI XML text of the UUID from AuditaNET (gMaestraSAT.XMLSAT), empty when it has none.</summary>
        public string GetGenericXMLAud(string uuid)
        {
            // With no ORDER BY, the first row returned is used when several share the UUID. A
            // DBNull XMLSAT becomes an empty string through Convert.ToString.
            DataTable table = SqlHelper.GetTable("SELECT XMLSAT FROM gMaestraSAT WHERE UUIDSAT = @uuid", GLOBAL.CONFIG.SystemConnectionString, "@uuid", uuid);
            return table.Rows.Count == 0 ? string.Empty : Convert.ToString(table.Rows[0]["XMLSAT"]);
        }

        /// <summary>The first gMaestraSAT row matching the caller's SQL condition, or null.</summary>
        public DataRow GetEntityObjectByFilterInAuditaNET(string filter)
        {
            // filter goes into the SQL text exactly as given, so it must be a complete condition
            // on gMaestraSAT columns. Among matching rows, the lowest NUM_DOC wins.
            DataTable table = SqlHelper.GetTable("SELECT * FROM gMaestraSAT WHERE " + filter + " ORDER BY NUM_DOC LIMIT 1", GLOBAL.CONFIG.SystemConnectionString);
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        /// <summary>Empties book ContaNET_NewPolizasSAT (every period).</summary>
        public void VaciarTabla()
        {
            // There is no condition, so every row of every period and year is deleted, including
            // rows with NUM_DOC 0 or below.
            LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("DELETE FROM ContaNET_NewPolizasSAT", LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString);
        }
    }

    /// <summary>SAT chart of accounts per period (book ContaNET_CatalogoSAT).</summary>
    public class CLS_CatalogoSAT_BAL
    {
        public DataTable GetSimpleHelpTable(string mes, int anio)
        {
            // mes is parsed to int here, so "03" and "3" select the same month. NUM_DOC is exposed
            // under the alias Num_doc.
            return LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("SELECT CodigoAgrupSAT, NumCuenta, DescripcionCuenta, NivelCuenta, Naturaleza, NUM_DOC AS Num_doc FROM ContaNET_CatalogoSAT "
                + "WHERE MesPeriodo = @mes AND AnioPeriodo = @anio ORDER BY NumCuenta", LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, "@mes", Convert.ToInt32(mes), "@anio", anio);
        }

        /// <summary>The period's catalogue with the name of each account's SAT grouping code.</summary>
        public DataTable GetSimpleHelpTableForReport(string mes, int anio)
        {
            // The LEFT JOIN keeps accounts whose grouping code has no entry in
            // ContaNET_CodigoAgrupadorSAT, or have no code at all. Their name column is then null.
            return CLS_SatData.Period("SELECT c.CodigoAgrupSAT AS `Código Agrupador SAT`, s.NombreCuentaSAT AS `Nombre Código Agrupador`, c.NumCuenta AS Cuenta, "
                + "c.DescripcionCuenta AS `Descripción`, c.NivelCuenta AS Nivel, c.Naturaleza FROM ContaNET_CatalogoSAT c "
                + "LEFT JOIN ContaNET_CodigoAgrupadorSAT s ON s.CodigoAgrupadorSAT = c.CodigoAgrupSAT "
                + "WHERE c.MesPeriodo = @mes AND c.AnioPeriodo = @anio ORDER BY c.NumCuenta", mes, anio);
        }

        public object GetCodigoAgrupByNumCta(string numCta, string mes, int anio)
        {
            // When an account appears more than once in the period, the row with the highest
            // NUM_DOC wins.
            DataTable table = LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("SELECT CodigoAgrupSAT FROM ContaNET_CatalogoSAT WHERE NumCuenta = @cuenta AND MesPeriodo = @mes AND AnioPeriodo = @anio "
                + "ORDER BY NUM_DOC DESC LIMIT 1", LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, "@cuenta", numCta, "@mes", Convert.ToInt32(mes), "@anio", anio);
            // DBNull.Value, not an empty string, marks an account missing from the period's
            // catalogue. Callers can therefore tell a missing account apart from an empty code.
            return table.Rows.Count == 0 ? DBNull.Value : table.Rows[0][0];
        }

        /// <summary>Sets the grouping code of catalogue row NUM_DOC, and its description when one is given.</summary>
        public void UpdateCodAgrupCat(int numDoc, string codAgrup, string nombreCtaEnCat)
        {
            // An empty or null name leaves DescripcionCuenta unchanged, and a null code is stored
            // as ''. Only the single row with that NUM_DOC changes.
            SqlHelper.GetTable("UPDATE ContaNET_CatalogoSAT SET CodigoAgrupSAT = @codigo, DescripcionCuenta = CASE WHEN @nombre = '' THEN DescripcionCuenta ELSE @nombre END "
                + "WHERE NUM_DOC = @id", GLOBAL.CONFIG.SystemConnectionString, "@codigo", codAgrup ?? "", "@nombre", nombreCtaEnCat ?? "", "@id", numDoc);
        }

        /// <summary>Adds to the period's catalogue the accounts of the period's balanza that it lacks, with
        /// their description, level and nature from the INNSIST accounts; false when the balanza is empty.</summary>
        public bool LoadCtasEnBalanzaINNSIST(string mes, string anio)
        {
            // With an empty balanza nothing is read from INNSIST or written, and the method
            // returns false.
            DataTable balanza = new CLS_BalanzaSAT_BAL().GetSimpleHelpTable(mes, Convert.ToInt32(anio));
            if (balanza.Rows.Count == 0)
                return false;
            // Innsist throws when the INNSIST interface is not configured, so the method fails
            // before touching the catalogue.
            CLS_GeneralConfigLORVAVEX_INNSIST_Info innsist = CLS_SatData.Innsist();
            // The INNSIST accounts of the company are keyed by trimmed NumCuenta. ToDictionary
            // throws if the company has the same account twice.
            Dictionary<string, DataRow> cuentas = SqlHelper.GetTable("SELECT NumCuenta, Descripcion, Nivel, Naturaleza FROM Cuentas WHERE CompanyKey = @empresa",
                CLS_SatData.InnsistConnectionString(innsist), "@empresa", innsist.CompanyKey).Rows.Cast<DataRow>().ToDictionary(r => CLS_SatData.Text(r, "NumCuenta"));
            CLS_GeneralConfigEntity config = new CLS_GeneralConfigBAL().GetEntityObject();
            // The dataset holds the period's existing catalogue rows. Rows added to HeaderTable
            // are written by the Update call at the end.
            CLS_BookDataset book = new CLS_BookDataset("ContaNET_CatalogoSAT", "MesPeriodo = @mes AND AnioPeriodo = @anio", "@mes", Convert.ToInt32(mes), "@anio", Convert.ToInt32(anio));
            // existing starts with the catalogue's accounts, and HashSet.Add returns false for an
            // account already present. The Where therefore skips both catalogued accounts and
            // accounts repeated in the balanza. With a balanza of 100, 200, 200 and 100 already
            // catalogued, only one row for 200 is added.
            HashSet<string> existing = new HashSet<string>(book.HeaderTable.Rows.Cast<DataRow>().Select(r => CLS_SatData.Text(r, "NumCuenta")));
            foreach (string numero in balanza.Rows.Cast<DataRow>().Select(r => CLS_SatData.Text(r, "NumCuenta")).Where(n => existing.Add(n)))
            {
                DataRow cuenta, row = book.HeaderTable.NewRow();
                row["VersionDocumentoSAT"] = CLS_SatData.Version(config);
                row["RFCcontribuyente"] = config.RFCcliente;
                row["MesPeriodo"] = Convert.ToInt32(mes);
                row["AnioPeriodo"] = Convert.ToInt32(anio);
                // The grouping code starts empty. An account that is not in INNSIST Cuentas also
                // leaves DescripcionCuenta, NivelCuenta and Naturaleza unset.
                row["CodigoAgrupSAT"] = "";
                row["NumCuenta"] = numero;
                if (cuentas.TryGetValue(numero, out cuenta))
                {
                    row["DescripcionCuenta"] = cuenta["Descripcion"];
                    row["NivelCuenta"] = cuenta["Nivel"];
                    row["Naturaleza"] = cuenta["Naturaleza"];
                }
                book.HeaderTable.Rows.Add(row);
            }
            // Update also runs when nothing was added, and the result is true whenever the balanza
            // had rows.
            book.Update();
            return true;
        }
    }

    /// <summary>Trial balance per period (book ContaNET_BalanzaSAT).</summary>
    public class CLS_BalanzaSAT_BAL
    {
        public DataTable GetSimpleHelpTable(string mes, int anio)
        {
            // mes is parsed to int, and every account of the period comes sorted by NumCuenta.
            return LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("SELECT NumCuenta, SaldoInicial, Cargos, Creditos, SaldoFinal, Certificado, noCertificado, Sello, USUARIO FROM ContaNET_BalanzaSAT "
                + "WHERE MesPeriodo = @mes AND AnioPeriodo = @anio ORDER BY NumCuenta", LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString, "@mes", Convert.ToInt32(mes), "@anio", anio);
        }

        /// <summary>The period's balanza with each account's grouping code (from the period's catalogue), its
        /// name and the account's level.</summary>
        public DataTable GetSimpleHelpTableBalWithCodAgrup(string mes, int anio)
        {
            // The query has no extra columns, so only the shared join and sort of BalWithCodAgrup
            // apply.
            return CLS_SatData.Period(BalWithCodAgrup(""), mes, anio);
        }

        /// <summary>As GetSimpleHelpTableBalWithCodAgrup, plus CodigoAgrupadorMayor (the code's first three characters).</summary>
        public DataTable GetSimpleHelpTableBalWithCodAgrupMayor(string mes, int anio)
        {
            // LEFT takes the first three characters of the code, so "102.01" gives "102". A
            // missing code gives null.
            return CLS_SatData.Period(BalWithCodAgrup(", LEFT(c.CodigoAgrupSAT, 3) AS CodigoAgrupadorMayor"), mes, anio);
        }

        private static string BalWithCodAgrup(string extraColumns)
        {
            // extraColumns is inserted right after Nivel and must start with a comma. Because of
            // COALESCE, accounts absent from the period's catalogue have '' as their code and sort
            // before every coded account.
            return "SELECT COALESCE(c.CodigoAgrupSAT, '') AS `Código Agrupador SAT`, s.NombreCuentaSAT AS `Nombre Código Agrupador`, b.NumCuenta AS Cuenta, "
                + "b.SaldoInicial, b.Cargos, b.Creditos, b.SaldoFinal, c.NivelCuenta AS Nivel" + extraColumns + " FROM ContaNET_BalanzaSAT b "
                + "LEFT JOIN ContaNET_CatalogoSAT c ON c.NumCuenta = b.NumCuenta AND c.MesPeriodo = b.MesPeriodo AND c.AnioPeriodo = b.AnioPeriodo "
                + "LEFT JOIN ContaNET_CodigoAgrupadorSAT s ON s.CodigoAgrupadorSAT = c.CodigoAgrupSAT "
                + "WHERE b.MesPeriodo = @mes AND b.AnioPeriodo = @anio ORDER BY `Código Agrupador SAT`, b.NumCuenta";
        }

        /// <summary>Replaces the period's balanza with the INNSIST balance of the company's level-3 accounts
        /// (INNSIST tables Balanza and Cuentas); false, leaving the balanza as it was, when INNSIST has none.</summary>
        public bool LoadBalanzaINNSISTNiv3(string mes, string anio)
        {
            CLS_GeneralConfigLORVAVEX_INNSIST_Info innsist = CLS_SatData.Innsist();
            // Only the company's level-3 accounts are loaded, joined to Cuentas by company and
            // account. The INNSIST tables use columns Anio and Mes.
            DataTable nivel3 = SqlHelper.GetTable("SELECT b.NumCuenta, b.SaldoInicial, b.Cargos, b.Creditos, b.SaldoFinal FROM Balanza b JOIN Cuentas c "
                + "ON c.CompanyKey = b.CompanyKey AND c.NumCuenta = b.NumCuenta WHERE b.CompanyKey = @empresa AND b.Anio = @anio AND b.Mes = @mes AND c.Nivel = 3 "
                + "ORDER BY b.NumCuenta", CLS_SatData.InnsistConnectionString(innsist), "@empresa", innsist.CompanyKey, "@anio", Convert.ToInt32(anio), "@mes", Convert.ToInt32(mes));
            // This check runs before the book is opened, so an empty INNSIST period never deletes
            // the balanza.
            if (nivel3.Rows.Count == 0)
                return false;
            CLS_GeneralConfigEntity config = new CLS_GeneralConfigBAL().GetEntityObject();
            CLS_BookDataset book = new CLS_BookDataset("ContaNET_BalanzaSAT", "MesPeriodo = @mes AND AnioPeriodo = @anio", "@mes", Convert.ToInt32(mes), "@anio", Convert.ToInt32(anio));
            // Every existing row of the period is marked deleted, and the same Update call that
            // inserts the new rows removes them.
            foreach (DataRow old in book.HeaderTable.Rows)
                old.Delete();
            foreach (DataRow cuenta in nivel3.Rows)
            {
                DataRow row = book.HeaderTable.NewRow();
                row["VersionDocumentoSAT"] = CLS_SatData.Version(config);
                row["RFCcontribuyente"] = config.RFCcliente;
                row["MesPeriodo"] = Convert.ToInt32(mes);
                row["AnioPeriodo"] = Convert.ToInt32(anio);
                // The Balanza writer emits FechaModBal only for TipoEnvio "C", and rows loaded
                // here are always "N".
                row["TipoEnvio"] = "N";
                // The five values are copied by column name, so INNSIST's Balanza must use these
                // same names.
                foreach (string column in new[] { "NumCuenta", "SaldoInicial", "Cargos", "Creditos", "SaldoFinal" })
                    row[column] = cuenta[column];
                book.HeaderTable.Rows.Add(row);
            }
            book.Update();
            return true;
        }
    }

    /// <summary>SAT grouping-code catalogue.</summary>
    public class CLS_CodAgrupadorCuentasSAT_BAL
    {
        /// <summary>The SAT's grouping codes (book ContaNET_CodigoAgrupadorSAT, filled by CN00).</summary>
        public DataTable GetSimpleHelpTable()
        {
            // The codes keep the order in which they were stored (NUM_DOC), not code order.
            return LORVAVEX.PROCNASA.DataAccess.SqlHelper.GetTable("SELECT CodigoAgrupadorSAT, NombreCuentaSAT FROM ContaNET_CodigoAgrupadorSAT ORDER BY NUM_DOC", LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString);
        }
    }

    /// <summary>AMR account catalogue (INNSIST account → grouping code).</summary>
    public class CLS_ContanetAMR_Catalago_BAL
    {
        /// <summary>The rows of book ContanetAMR_Catalogo.</summary>
        public DataTable GetSimpleHelpTableCatAMR()
        {
            // Only rows with a positive NUM_DOC are listed, in NUM_DOC order.
            return SqlHelper.GetTable("SELECT NumCuentaInnsis, CodigoAgrupador, DescripcionCuen FROM ContanetAMR_Catalogo WHERE NUM_DOC > 0 ORDER BY NUM_DOC",
                GLOBAL.CONFIG.SystemConnectionString);
        }
    }

    /// <summary>Auxiliary folio report (book ContaNET_AuxFolios) and its Zalbeno variant.</summary>
    public class CLS_AuxiliarDeFoliosBAL
    {
        public DataTable GetSimpleHelpTable(string mes, int anio)
        {
            // Period converts mes to an int, and every column of the book is returned.
            return CLS_SatData.Period("SELECT * FROM ContaNET_AuxFolios WHERE MesPeriodo = @mes AND AnioPeriodo = @anio ORDER BY NUM_DOC", mes, anio);
        }

        /// <summary>The Auxiliar de folios with its detail; the caller fills the header.</summary>
        public CLS_RepAux_RepAuxFol AuxFoliosEntity(DataTable auxFolios)
        {
            // The detail comes from AuxFoliosZalbenoEntity_det, so pólizas without comprobantes
            // are dropped. Version, RFC, Mes and the other header fields are left unset.
            return new CLS_RepAux_RepAuxFol { DetAuxFol = AuxFoliosZalbenoEntity_det(auxFolios) };
        }

        public DataTable GetSimpleHelpTable4Report(string mes, int anio)
        {
            // Returns the columns that AddComprobantes and the detail builder read, in NUM_DOC
            // order.
            return CLS_SatData.Period("SELECT NumUnIdenPol, Fecha, UUID_CFDI, CompNalRFC, CompNalMontoTotal, RFCcontribuyente, MesPeriodo, AnioPeriodo, VersionDocumentoSAT "
                + "FROM ContaNET_AuxFolios WHERE MesPeriodo = @mes AND AnioPeriodo = @anio ORDER BY NUM_DOC", mes, anio);
        }

        /// <summary>Gives each aux-folio row of the period the number and date of the póliza line that
        /// carries its UUID.</summary>
        public bool UpdateAuxFolNumPolDate(string mes, int anio)
        {
            // Period executes the UPDATE through GetTable and ignores its result. Rows with an
            // empty UUID are skipped, and the method always returns true.
            CLS_SatData.Period("UPDATE ContaNET_AuxFolios a JOIN ContaNET_NewPolizasSAT p ON p.UUID_CFDI = a.UUID_CFDI SET a.NumUnIdenPol = p.NumUnIdenPol, a.Fecha = p.Fecha "
                + "WHERE a.MesPeriodo = @mes AND a.AnioPeriodo = @anio AND a.UUID_CFDI <> ''", mes, anio);
            return true;
        }

        /// <summary>The aux-folio rows of the period and RFC in the database of the Zalbeno project (its
        /// eBook server, account and database in Projects.sys).</summary>
        public DataTable GetAuxFoliosZalbeno(string mes, int anio, string rfc, int idProyectoZalbeno)
        {
            // A project missing from Projects.sys throws instead of returning an empty table.
            CLS_ProjectInfo project = new CLS_Project().GetProjectFromSys(idProyectoZalbeno);
            if (project == null)
                throw new Exception(string.Format("No se encontró el proyecto Zalbeno {0} en Projects.sys.", idProyectoZalbeno));
            // The query runs against the Zalbeno project's own eBook database, not
            // SystemConnectionString, and reads its AuxFolios table.
            return SqlHelper.GetTable("SELECT NumUnIdenPol, Fecha, UUID_CFDI, CompNalRFC, CompNalMontoTotal, CompNalMetPagoAux, CompNalMoneda, CompNalTipoCambio FROM AuxFolios "
                + "WHERE RFCcontribuyente = @rfc AND MesPeriodo = @mes AND AnioPeriodo = @anio ORDER BY NumUnIdenPol, Fecha",
                SqlHelper.BuildSQLConnectionString(project.EbookServer, project.EbookUser, project.EbookPassword, project.EbookDatabase),
                "@rfc", rfc, "@mes", Convert.ToInt32(mes), "@anio", anio);
        }

        /// <summary>The header (version 1.1); the order number goes with request types AF and FC, the
        /// procedure number with DE and CO.</summary>
        public CLS_RepAux_RepAuxFol AuxFoliosZalbenoEntity(DataTable dt, string rfc, string numOrden, string numTramite, string tipoSolicitud, string mes, int anio)
        {
            // Any other request type leaves both numbers empty, and the writer then omits NumOrden
            // and NumTramite.
            return new CLS_RepAux_RepAuxFol
            {
                Version = "1.1", RFC = rfc, Mes = mes, Anio = anio, TipoSolicitud = tipoSolicitud,
                NumOrden = tipoSolicitud == "AF" || tipoSolicitud == "FC" ? numOrden : string.Empty,
                NumTramite = tipoSolicitud == "DE" || tipoSolicitud == "CO" ? numTramite : string.Empty
            };
        }

        /// <summary>One póliza per NumUnIdenPol with the comprobantes of its rows; pólizas without any are left out.</summary>
        public CLS_RepAux_DetAuxFol AuxFoliosZalbenoEntity_det(DataTable dt)
        {
            CLS_RepAux_DetAuxFol detalle = new CLS_RepAux_DetAuxFol();
            foreach (DataRow row in dt.Rows)
            {
                string number = CLS_SatData.Text(row, "NumUnIdenPol");
                // Find searches linearly, so rows of one póliza need not be adjacent. Fecha comes
                // from the póliza's first row and is null when that row's date is DBNull.
                CLS_RepAux_Poliza poliza = detalle.Polizas.Find(p => p.NumUnIdenPol == number);
                if (poliza == null)
                {
                    poliza = new CLS_RepAux_Poliza { NumUnIdenPol = number, Fecha = row["Fecha"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["Fecha"]) };
                    detalle.Polizas.Add(poliza);
                }
                CLS_SatData.AddComprobantes(row, poliza.ComprNal, poliza.ComprNalOtr, poliza.ComprExt);
            }
            // Pólizas whose rows carried no national, other national or foreign comprobante are
            // removed only after all rows have been read.
            detalle.Polizas.RemoveAll(p => p.ComprNal.Count + p.ComprNalOtr.Count + p.ComprExt.Count == 0);
            return detalle;
        }
    }

    /// <summary>Auxiliary account report (book AuxiliarDeCuentas).</summary>
    public class CLS_AuxiliarDeCuentasBAL
    {
        public DataTable GetSimpleHelpTable(string mes, int anio)
        {
            return CLS_SatData.Period("SELECT * FROM AuxiliarDeCuentas WHERE MesPeriodo = @mes AND AnioPeriodo = @anio ORDER BY NumCuenta, Fecha, NUM_DOC", mes, anio);
        }

        /// <summary>The Auxiliar de cuentas: one cuenta per NumCuenta (balances of its first row) with a
        /// detail per row; the caller fills the header.</summary>
        public CLS_AuxCts_AuxiliarCtas GetEntityObjectByDt(DataTable auxCtas)
        {
            CLS_AuxCts_AuxiliarCtas entity = new CLS_AuxCts_AuxiliarCtas();
            foreach (DataRow row in auxCtas.Rows)
            {
                string number = CLS_SatData.Text(row, "NumCuenta");
                // A linear search groups the rows by account, so they need not be sorted. The
                // account's description and balances come from its first row.
                CLS_AuxCts_Cuenta cuenta = entity.Cuenta.Find(c => c.NumCta == number);
                if (cuenta == null)
                {
                    // The balances are read from columns SaldoIni and SaldoFin, and Number gives 0
                    // when the table lacks them or they are blank.
                    cuenta = new CLS_AuxCts_Cuenta { NumCta = number, DesCta = CLS_SatData.Text(row, "DescCta"), SaldoIni = CLS_SatData.Number(row, "SaldoIni"), SaldoFin = CLS_SatData.Number(row, "SaldoFin") };
                    entity.Cuenta.Add(cuenta);
                }
                // Every row becomes one detail entry. Convert.ToDateTime throws when the row's
                // Fecha is DBNull.
                cuenta.DetalleAux.Add(new CLS_AuxCts_DetalleAux
                {
                    Fecha = Convert.ToDateTime(row["Fecha"]), NumUnIdenPol = CLS_SatData.Text(row, "NumUnIdenPol"), Concepto = CLS_SatData.Text(row, "Concepto"),
                    Debe = CLS_SatData.Number(row, "Cargos"), Haber = CLS_SatData.Number(row, "Creditos")
                });
            }
            return entity;
        }
    }

    /// <summary>SAT XML writer, version 1.1 (Anexo 24). Each method returns the serialized XML.</summary>
    public class CLS_ContabilidadHandlerBAL
    {
        /// <summary>
        /// Each method only fixes the schema version; CLS_SatXml builds and serializes the whole
        /// document.
        /// </summary>
        public byte[] GeneraXMLCatalogo(CLS_CatalogoEntity catalogo)
        { return CLS_SatXml.Catalogo(catalogo, "1.1"); }
        public byte[] GeneraXMLBalanza(CLS_BalanzaEntity balanza)
        { return CLS_SatXml.Balanza(balanza, "1.1"); }
        public byte[] GeneraXMLPolizas(CLS_PLZ_PolizasEntity polizas)
        { return CLS_SatXml.Polizas(polizas, "1.1"); }
        public byte[] GeneraXMLRepAux(CLS_RepAux_RepAuxFol auxFol)
        { return CLS_SatXml.RepAux(auxFol, auxFol.DetAuxFol, "1.1"); }
        public byte[] GeneraXMLRepAuxCuentas(CLS_AuxCts_AuxiliarCtas auxCtas)
        { return CLS_SatXml.AuxiliarCtas(auxCtas, "1.1"); }
        /// <summary>
        /// The detail is passed separately here rather than taken from auxFol.DetAuxFol.
        /// </summary>
        public byte[] GeneraXMLRepAuxZalbeno(CLS_RepAux_RepAuxFol auxFol, CLS_RepAux_DetAuxFol detalle)
        { return CLS_SatXml.RepAux(auxFol, detalle, "1.1"); }
    }

    /// <summary>SAT XML writer, version 1.3 (Anexo 24).</summary>
    public class CLS_ContabilidadHandler13BAL
    {
        /// <summary>
        /// Same as the 1.1 handler but with version "1.3", which changes the namespace folder, the
        /// schema file name and the Version attribute.
        /// </summary>
        public byte[] GeneraXMLCatalogo(CLS_CatalogoEntity catalogo)
        { return CLS_SatXml.Catalogo(catalogo, "1.3"); }
        public byte[] GeneraXMLBalanza(CLS_BalanzaEntity balanza)
        { return CLS_SatXml.Balanza(balanza, "1.3"); }
        public byte[] GeneraXMLPolizas(CLS_PLZ_PolizasEntity polizas)
        { return CLS_SatXml.Polizas(polizas, "1.3"); }
        public byte[] GeneraXMLRepAux(CLS_RepAux_RepAuxFol auxFol)
        { return CLS_SatXml.RepAux(auxFol, auxFol.DetAuxFol, "1.3"); }
        public byte[] GeneraXMLRepAuxCuentas(CLS_AuxCts_AuxiliarCtas auxCtas)
        { return CLS_SatXml.AuxiliarCtas(auxCtas, "1.3"); }
    }

    /// <summary>The electronic-accounting documents as the SAT's schemas (Anexo 24, versions 1.1 and 1.3) define
    /// them: namespace http://www.sat.gob.mx/esquemas/ContabilidadE/1_x/&lt;schema&gt; with its usual prefix, the
    /// xsi:schemaLocation of the schema file, elements and attributes in the schema's order; optional
    /// attributes without a value are left out.</summary>
    internal static class CLS_SatXml
    {
        public static byte[] Catalogo(CLS_CatalogoEntity c, string version)
        {
            // The Writer receives the version, schema name, prefix and root element, then the
            // root's name-value pairs. Version "1.3" with schema "CatalogoCuentas" gives namespace
            // folder "1_3" and schema file CatalogoCuentas_1_3.xsd.
            Writer xml = new Writer(version, "CatalogoCuentas", "catalogocuentas", "Catalogo", "Version", version, "RFC", c.RFC, "Mes", c.Mes, "Anio", c.Ano);
            foreach (CLS_CtasEntity cta in c.Ctas)
                xml.Element("Ctas", "CodAgrup", cta.CodAgrup, "NumCta", cta.NumCta, "Desc", cta.Desc, "Nivel", cta.Nivel, "Natur", cta.Natur);
            return xml.ToArray();
        }

        public static byte[] Balanza(CLS_BalanzaEntity b, string version)
        {
            // FechaModBal is passed only for TipoEnvio "C". Otherwise it is null, and Attributes
            // leaves it out.
            Writer xml = new Writer(version, "BalanzaComprobacion", "BCE", "Balanza", "Version", version, "RFC", b.RFC, "Mes", b.Mes, "Anio", b.Ano, "TipoEnvio", b.TipoEnvio,
                "FechaModBal", b.TipoEnvio == "C" ? (object)b.FechaModBal : null, "Sello", b.Sello, "noCertificado", b.noCertificado, "Certificado", b.Certificado);
            foreach (CLS_BCECuentasEntity cta in b.BCECtas)
                xml.Element("Ctas", "NumCta", cta.NumCta, "SaldoIni", cta.SaldoIni, "Debe", cta.Debe, "Haber", cta.Haber, "SaldoFin", cta.SaldoFin);
            return xml.ToArray();
        }

        public static byte[] Polizas(CLS_PLZ_PolizasEntity p, string version)
        {
            Writer xml = new Writer(version, "PolizasPeriodo", "PLZ", "Polizas", "Version", version, "RFC", p.RFC, "Mes", p.Mes, "Anio", p.Anio, "TipoSolicitud", p.TipoSolicitud,
                "NumOrden", p.NumOrden, "NumTramite", p.NumTramite, "Sello", p.Sello, "noCertificado", p.noCertificado, "Certificado", p.Certificado);
            foreach (CLS_PLZ_Poliza poliza in p.Poliza)
            {
                // Every Start needs a matching End. Poliza and Transaccion stay open while their
                // children are written.
                xml.Start("Poliza", "NumUnIdenPol", poliza.NumUnIdenPol, "Fecha", poliza.Fecha, "Concepto", poliza.Concepto);
                foreach (CLS_PLZ_Transaccion t in poliza.Transaccion)
                {
                    xml.Start("Transaccion", "NumCta", t.NumCta, "DesCta", t.DesCta, "Concepto", t.Concepto, "Debe", t.Debe, "Haber", t.Haber);
                    // Children are written in the schema's order: national, other national and
                    // foreign comprobantes, then cheques, transfers and other payment methods.
                    foreach (CLS_ComprobanteEntity c in t.CompNal)
                        xml.Element("CompNal", "UUID_CFDI", c.UUID_CFDI, "RFC", c.RFC, "MontoTotal", c.MontoTotal, "Moneda", c.Moneda, "TipCamb", c.TipCamb);
                    foreach (CLS_ComprobanteEntity c in t.CompNalOtr)
                        xml.Element("CompNalOtr", "CFD_CBB_Serie", c.CFD_CBB_Serie, "CFD_CBB_NumFol", c.CFD_CBB_NumFol, "RFC", c.RFC, "MontoTotal", c.MontoTotal, "Moneda", c.Moneda, "TipCamb", c.TipCamb);
                    foreach (CLS_ComprobanteEntity c in t.CompExt)
                        xml.Element("CompExt", "NumFactExt", c.NumFactExt, "TaxID", c.TaxID, "MontoTotal", c.MontoTotal, "Moneda", c.Moneda, "TipCamb", c.TipCamb);
                    foreach (CLS_PLZ_Cheque c in t.Cheque)
                        xml.Element("Cheque", "Num", c.Num, "BanEmisNal", c.BanEmisNal, "BanEmisExt", c.BanEmisExt, "CtaOri", c.CtaOri, "Fecha", c.Fecha, "Benef", c.Benef,
                            "RFC", c.RFC, "Monto", c.Monto, "Moneda", c.Moneda, "TipCamb", c.TipCamb);
                    foreach (CLS_PLZ_Transferencia c in t.Transferencia)
                        xml.Element("Transferencia", "CtaOri", c.CtaOri, "BancoOriNal", c.BancoOriNal, "BancoOriExt", c.BancoOriExt, "CtaDest", c.CtaDest, "BancoDestNal", c.BancoDestNal,
                            "BancoDestExt", c.BancoDestExt, "Fecha", c.Fecha, "Benef", c.Benef, "RFC", c.RFC, "Monto", c.Monto, "Moneda", c.Moneda, "TipCamb", c.TipCamb);
                    foreach (CLS_PLZ_OtrMetodoPago c in t.OtrMetodoPago)
                        xml.Element("OtrMetodoPago", "MetPagoPol", c.MetPagoPol, "Fecha", c.Fecha, "Benef", c.Benef, "RFC", c.RFC, "Monto", c.Monto, "Moneda", c.Moneda, "TipCamb", c.TipCamb);
                    xml.End();
                }
                xml.End();
            }
            return xml.ToArray();
        }

        public static byte[] RepAux(CLS_RepAux_RepAuxFol r, CLS_RepAux_DetAuxFol detalle, string version)
        {
            Writer xml = new Writer(version, "AuxiliarFolios", "RepAux", "RepAuxFol", "Version", version, "RFC", r.RFC, "Mes", r.Mes, "Anio", r.Anio, "TipoSolicitud", r.TipoSolicitud,
                "NumOrden", r.NumOrden, "NumTramite", r.NumTramite, "Sello", r.Sello, "noCertificado", r.noCertificado, "Certificado", r.Certificado);
            foreach (CLS_RepAux_Poliza poliza in detalle.Polizas)
            {
                // DetAuxFol elements hold the comprobantes of one póliza, and a null Fecha is left
                // out as an attribute.
                xml.Start("DetAuxFol", "NumUnIdenPol", poliza.NumUnIdenPol, "Fecha", poliza.Fecha);
                foreach (CLS_ComprobanteEntity c in poliza.ComprNal)
                    xml.Element("ComprNal", "UUID_CFDI", c.UUID_CFDI, "MontoTotal", c.MontoTotal, "RFC", c.RFC, "MetPagoAux", c.MetPagoAux, "Moneda", c.Moneda, "TipCamb", c.TipCamb);
                foreach (CLS_ComprobanteEntity c in poliza.ComprNalOtr)
                    xml.Element("ComprNalOtr", "CFD_CBB_Serie", c.CFD_CBB_Serie, "CFD_CBB_NumFol", c.CFD_CBB_NumFol, "MontoTotal", c.MontoTotal, "RFC", c.RFC, "MetPagoAux", c.MetPagoAux,
                        "Moneda", c.Moneda, "TipCamb", c.TipCamb);
                foreach (CLS_ComprobanteEntity c in poliza.ComprExt)
                    xml.Element("ComprExt", "NumFactExt", c.NumFactExt, "TaxID", c.TaxID, "MontoTotal", c.MontoTotal, "MetPagoAux", c.MetPagoAux, "Moneda", c.Moneda, "TipCamb", c.TipCamb);
                xml.End();
            }
            return xml.ToArray();
        }

        public static byte[] AuxiliarCtas(CLS_AuxCts_AuxiliarCtas a, string version)
        {
            Writer xml = new Writer(version, "AuxiliarCtas", "AuxiliarCtas", "AuxiliarCtas", "Version", version, "RFC", a.RFC, "Mes", a.Mes, "Anio", a.Anio, "TipoSolicitud", a.TipoSolicitud,
                "NumOrden", a.NumOrden, "NumTramite", a.NumTramite, "Sello", a.Sello, "noCertificado", a.noCertificado, "Certificado", a.Certificado);
            foreach (CLS_AuxCts_Cuenta cuenta in a.Cuenta)
            {
                // SaldoIni and SaldoFin are doubles, so they are written with two decimals, even
                // when they are 0.
                xml.Start("Cuenta", "NumCta", cuenta.NumCta, "DesCta", cuenta.DesCta, "SaldoIni", cuenta.SaldoIni, "SaldoFin", cuenta.SaldoFin);
                foreach (CLS_AuxCts_DetalleAux d in cuenta.DetalleAux)
                    xml.Element("DetalleAux", "Fecha", d.Fecha, "NumUnIdenPol", d.NumUnIdenPol, "Concepto", d.Concepto, "Debe", d.Debe, "Haber", d.Haber);
                xml.End();
            }
            return xml.ToArray();
        }

        /// <summary>One document: attributes are given as name, value pairs; amounts are written with two
        /// decimals, dates as yyyy-MM-dd.</summary>
        private sealed class Writer
        {
            /// <summary>
            /// The stream collects the whole document in memory until ToArray copies it out.
            /// </summary>
            private readonly MemoryStream stream = new MemoryStream();
            private readonly XmlWriter writer;
            private readonly string prefix, space;

            public Writer(string version, string schema, string prefix, string root, params object[] attributes)
            {
                // The version's dot becomes an underscore, so "1.1" gives folder "1_1", which
                // appears in both the namespace and the schema file name.
                string folder = version.Replace('.', '_');
                this.prefix = prefix;
                space = "http://www.sat.gob.mx/esquemas/ContabilidadE/" + folder + "/" + schema;
                // UTF-8 without a byte-order mark, indented. The writer is never disposed, so
                // ToArray relies on Flush.
                writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true });
                writer.WriteStartDocument();
                writer.WriteStartElement(prefix, root, space);
                // The prefix and xsi are declared explicitly on the root. Every later element is
                // written with the same prefix and namespace.
                writer.WriteAttributeString("xmlns", prefix, null, space);
                writer.WriteAttributeString("xmlns", "xsi", null, XmlSchema.InstanceNamespace);
                // The value is the namespace, a space, then the namespace followed by
                // "/schema_folder.xsd". For Balanza 1.3 the file part is
                // BalanzaComprobacion_1_3.xsd.
                writer.WriteAttributeString("xsi", "schemaLocation", XmlSchema.InstanceNamespace, space + " " + space + "/" + schema + "_" + folder + ".xsd");
                Attributes(attributes);
            }

            public void Start(string element, params object[] attributes)
            {
                writer.WriteStartElement(prefix, element, space);
                Attributes(attributes);
            }

            public void End()
            {
                writer.WriteEndElement();
            }

            public void Element(string element, params object[] attributes)
            {
                Start(element, attributes);
                End();
            }

            /// <summary>
            /// Closes the root element the constructor opened, so every Start must already have
            /// been matched by End. Flush pushes buffered output into the stream before it is
            /// copied.
            /// </summary>
            public byte[] ToArray()
            {
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
                return stream.ToArray();
            }

            private void Attributes(object[] pairs)
            {
                // Pairs are read two at a time, name then value, so an odd count throws on the
                // last name.
                for (int i = 0; i < pairs.Length; i += 2)
                {
                    object value = pairs[i + 1];
                    // Doubles use "0.00" in the invariant culture, so 1234.5 becomes "1234.50".
                    // DateTime keeps only the date. A DateTime? with a value boxes as DateTime,
                    // and one without a value boxes as null, which gives "".
                    string text = value is double ? ((double)value).ToString("0.00", CultureInfo.InvariantCulture)
                        : value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                        : Convert.ToString(value, CultureInfo.InvariantCulture);
                    // Only null or blank text is left out, so an amount of 0 is still written as
                    // "0.00". Values are trimmed, and attributes carry no namespace.
                    if (!string.IsNullOrWhiteSpace(text))
                        writer.WriteAttributeString((string)pairs[i], text.Trim());
                }
            }
        }
    }

    /// <summary>Reading the SAT books of the system database.</summary>
    internal static class CLS_SatData
    {
        /// <summary>Rows of a query with @mes (text such as "03") and @anio.</summary>
        public static DataTable Period(string sql, string mes, int anio)
        {
            // mes is parsed to int, so "03" and "3" both become 3. Text that is not numeric throws
            // before the query runs.
            return SqlHelper.GetTable(sql, GLOBAL.CONFIG.SystemConnectionString, "@mes", Convert.ToInt32(mes), "@anio", anio);
        }

        /// <summary>The table with MesPeriodo as two-digit text ("03"), as the forms compare it.</summary>
        public static DataTable MonthAsText(DataTable table)
        {
            // Non-null values become two-digit text, so 3 becomes "03" and 12 stays "12".
            return Retype(table, "MesPeriodo", typeof(string), v => Convert.ToInt32(v).ToString("00"));
        }

        /// <summary>Replaces a column by one of another type at the same place, converting its values.</summary>
        public static DataTable Retype(DataTable table, string column, Type type, Func<object, object> convert)
        {
            // The new column is first named column + "_". A table that already has a column of
            // that name makes Add throw.
            DataColumn old = table.Columns[column], typed = table.Columns.Add(column + "_", type);
            foreach (DataRow row in table.Rows)
                row[typed] = row[old] == DBNull.Value ? DBNull.Value : convert(row[old]);
            // The old position is saved before removal. The new column then takes the original
            // name and place, so callers see the same layout with the new type.
            int ordinal = old.Ordinal;
            table.Columns.Remove(old);
            typed.ColumnName = column;
            typed.SetOrdinal(ordinal);
            // AcceptChanges marks every row unchanged so the conversion is not treated as edits.
            // This also accepts any pending changes the table already had.
            table.AcceptChanges();
            return table;
        }

        /// <summary>Trimmed text of the first of the columns that the row has ("" when none or null).</summary>
        public static string Text(DataRow row, params string[] columns)
        {
            // Alternative names are tried in order, which lets AddComprobantes read either
            // "CompNalTipoCambio" or "CompNalTipCambio".
            string column = columns.FirstOrDefault(c => row.Table.Columns.Contains(c));
            return column == null ? string.Empty : Convert.ToString(row[column], CultureInfo.InvariantCulture).Trim();
        }

        public static double Number(DataRow row, string column)
        {
            // Gives 0 when the column is missing, DBNull or blank. Otherwise the value is rounded
            // to two decimals, so 1234.567 becomes 1234.57.
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value && Text(row, column).Length > 0
                ? Math.Round(Convert.ToDouble(row[column], CultureInfo.InvariantCulture), 2) : 0;
        }

        /// <summary>The national, other national and foreign comprobantes of a póliza line or aux-folio row.</summary>
        public static void AddComprobantes(DataRow row, List<CLS_ComprobanteEntity> nal, List<CLS_ComprobanteEntity> otr, List<CLS_ComprobanteEntity> ext)
        {
            // A row can add up to three comprobantes, one of each kind, each only when its key
            // column has text: UUID_CFDI, CFD_CBB_NumFol or NumFactExt.
            if (Text(row, "UUID_CFDI").Length > 0)
                nal.Add(new CLS_ComprobanteEntity
                {
                    UUID_CFDI = Text(row, "UUID_CFDI"), RFC = Text(row, "CompNalRFC"), MontoTotal = Number(row, "CompNalMontoTotal"), MetPagoAux = Text(row, "CompNalMetPagoAux"),
                    Moneda = Text(row, "CompNalMoneda"), TipCamb = Text(row, "CompNalTipoCambio", "CompNalTipCambio")
                });
            if (Text(row, "CFD_CBB_NumFol").Length > 0)
                otr.Add(new CLS_ComprobanteEntity
                {
                    CFD_CBB_Serie = Text(row, "CFD_CBB_Serie"), CFD_CBB_NumFol = Text(row, "CFD_CBB_NumFol"), RFC = Text(row, "CompNalOtrRFC"), MontoTotal = Number(row, "CompNalOtrMontoTotal"),
                    MetPagoAux = Text(row, "CompNalOtrMetPagoAux"), Moneda = Text(row, "CompNalOtrMoneda"), TipCamb = Text(row, "CompNalOtrTipoCambio", "CompNalOtrTipCamb")
                });
            if (Text(row, "NumFactExt").Length > 0)
                ext.Add(new CLS_ComprobanteEntity
                {
                    NumFactExt = Text(row, "NumFactExt"), TaxID = Text(row, "TaxID"), MontoTotal = Number(row, "CompExtMontoTotal"), MetPagoAux = Text(row, "CompExtMetPagoAux"),
                    Moneda = Text(row, "CompExtMoneda"), TipCamb = Text(row, "CompExtTipoCambio", "CompExtTipCamb")
                });
        }

        /// <summary>"1.1" or "1.3" as the configuration says.</summary>
        public static string Version(CLS_GeneralConfigEntity config)
        {
            // Any value other than Ver_1_3 yields "1.1".
            return config.Version == ENUM_Version.Ver_1_3 ? "1.3" : "1.1";
        }

        /// <summary>The company's INNSIST settings; throws when there are none.</summary>
        public static CLS_GeneralConfigLORVAVEX_INNSIST_Info Innsist()
        {
            // The settings come from book ContaNET_ConfigINNSIST, and a null result stops every
            // INNSIST load before it queries INNSIST.
            CLS_GeneralConfigLORVAVEX_INNSIST_Info info = new CLS_GeneralConfigLORVAVEX_INNSIST_BAL().GetEntityObject();
            if (info == null)
                throw new Exception("No se ha configurado la interfaz INNSIST, book [ContaNET_ConfigINNSIST].");
            return info;
        }

        public static string InnsistConnectionString(CLS_GeneralConfigLORVAVEX_INNSIST_Info info)
        {
            // Only the server and database are passed on; building the connection string is left
            // to the INNSIST configuration class.
            return CLS_GeneralConfigLORVAVEX_INNSIST_BAL.GetConnectionString(info.InnsistServer, info.InnsistDataBase);
        }
    }
}
