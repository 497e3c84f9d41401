// LORVAVEX business layer (ContaNET core): configuration and SAT electronic-accounting entities.
// Written from what the ContaNET forms need; the BALs fill the detail lists.
using System;
using System.Collections.Generic;

namespace LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer
{
    /// <summary>Electronic-accounting XML version. Each form spells the two values differently,
    /// so every spelling is an alias of the same value ("1.1" or "1.3").</summary>
    public enum ENUM_Version
    {
        /// <summary>
        /// Ver_1_1 and all five aliases below it share the value 11, so casting 11, Enum.Parse with
        /// any of these names, or comparing against any alias gives the same value. Because several
        /// names share one value, Enum.ToString may return any one of the six names, so code that
        /// needs the text "1.1" has to map the value itself and not rely on the name.
        /// </summary>
        Ver_1_1 = 11,
        v1_1 = Ver_1_1,
        _1_1 = Ver_1_1,
        CNV11 = Ver_1_1,
        CONTABILIDAD_VERSION_1_1 = Ver_1_1,
        Version1 = Ver_1_1,

        /// <summary>
        /// Ver_1_3 and its five aliases share the value 13, and the same rules as the 1.1 group
        /// apply. An int other than 11 or 13 can still be cast to ENUM_Version, and Enum.IsDefined
        /// reports false for it.
        /// </summary>
        Ver_1_3 = 13,
        v1_3 = Ver_1_3,
        _1_3 = Ver_1_3,
        CNV13 = Ver_1_3,
        CONTABILIDAD_VERSION_1_3 = Ver_1_3,
        Version31 = Ver_1_3,
    }

    /// <summary>Customer-specific import process configured in ContaNET_ConfigGral.
    /// Lower/upper-case spellings used by different forms are aliases.</summary>
    public enum ENUM_ImportProcess
    {
        /// <summary>
        /// sat is 0, so it is the default value of ENUM_ImportProcess. Any config object whose
        /// ImportProcess was never assigned reads as sat, not as an unset value.
        /// </summary>
        sat = 0,
        CONVEX = 1,
        sordoprivirio = 2,
        /// <summary>
        /// SORDOPRIVIRIO is only an alias of sordoprivirio (2). A switch cannot have case labels
        /// for both names, and equality checks treat them as one process.
        /// </summary>
        SORDOPRIVIRIO = sordoprivirio,
        enova = 3,
        BRADEVIK = 4,
    }

    /// <summary>Row of book ContaNET_ConfigGral.</summary>
    public class CLS_GeneralConfigEntity
    {
        public int Id { get; set; }
        public string RFCcliente { get; set; }
        public string PathArchivosXML { get; set; }
        public string PathImport { get; set; }
        /// <summary>
        /// ENUM_Version has no member with value 0, so a config row whose Version was never
        /// assigned holds 0. That value matches neither Ver_1_1 nor Ver_1_3.
        /// </summary>
        public ENUM_Version Version { get; set; }
        /// <summary>
        /// ImportProcess defaults to sat (0) when it is not assigned.
        /// </summary>
        public ENUM_ImportProcess ImportProcess { get; set; }
        public int IdProyectoZalbeno { get; set; }
        public int IdProyectoAuditaNET { get; set; }
    }

    // ---- Catálogo de cuentas ----
    public class CLS_CatalogoEntity
    {
        /// <summary>
        /// Version here is free text, unlike the typed ENUM_Version of the configuration. The same
        /// is true of Mes, which is a string, while the year is an int.
        /// </summary>
        public string Version { get; set; }
        public string RFC { get; set; }
        public string Mes { get; set; }
        public int Ano { get; set; }
        /// <summary>
        /// Ctas starts as an empty list, so code can Add accounts to a new catalog without a null
        /// check. The public setter can still replace the list or set it to null.
        /// </summary>
        public List<CLS_CtasEntity> Ctas { get; set; } = new List<CLS_CtasEntity>();
    }

    public class CLS_CtasEntity
    {
        public string CodAgrup { get; set; }
        public string NumCta { get; set; }
        public string Desc { get; set; }
        /// <summary>
        /// Nivel is a plain int; this class applies no range rule to it.
        /// </summary>
        public int Nivel { get; set; }
        public string Natur { get; set; }
    }

    // ---- Balanza de comprobación ----
    public class CLS_BalanzaEntity
    {
        public string Version { get; set; }
        public string RFC { get; set; }
        public string Mes { get; set; }
        public int Ano { get; set; }
        public string TipoEnvio { get; set; }
        /// <summary>
        /// FechaModBal is a non-nullable DateTime, so a balance with no modification date holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaModBal { get; set; }
        public string Sello { get; set; }
        public string noCertificado { get; set; }
        public string Certificado { get; set; }
        /// <summary>
        /// BCECtas holds one entry per account and starts empty.
        /// </summary>
        public List<CLS_BCECuentasEntity> BCECtas { get; set; } = new List<CLS_BCECuentasEntity>();
    }

    public class CLS_BCECuentasEntity
    {
        public string NumCta { get; set; }
        /// <summary>
        /// All four amounts are double, so sums of many entries can carry binary rounding. For
        /// example, 0.1 + 0.2 is not exactly 0.3, so exact equality checks between computed totals
        /// can fail.
        /// </summary>
        public double SaldoIni { get; set; }
        public double Debe { get; set; }
        public double Haber { get; set; }
        public double SaldoFin { get; set; }
    }

    // ---- Pólizas del periodo ----
    public class CLS_PLZ_PolizasEntity
    {
        public string Version { get; set; }
        public string RFC { get; set; }
        public string Mes { get; set; }
        public int Anio { get; set; }
        public string TipoSolicitud { get; set; }
        public string NumOrden { get; set; }
        public string NumTramite { get; set; }
        public string Sello { get; set; }
        public string noCertificado { get; set; }
        public string Certificado { get; set; }
        /// <summary>
        /// Poliza starts empty. Each element carries its own transactions, so the data forms a tree
        /// from report to póliza to transacción.
        /// </summary>
        public List<CLS_PLZ_Poliza> Poliza { get; set; } = new List<CLS_PLZ_Poliza>();
    }

    public class CLS_PLZ_Poliza
    {
        public string NumUnIdenPol { get; set; }
        public DateTime Fecha { get; set; }
        public string Concepto { get; set; }
        public List<CLS_PLZ_Transaccion> Transaccion { get; set; } = new List<CLS_PLZ_Transaccion>();
    }

    public class CLS_PLZ_Transaccion
    {
        public string NumCta { get; set; }
        public string DesCta { get; set; }
        public string Concepto { get; set; }
        public double Debe { get; set; }
        public double Haber { get; set; }
        /// <summary>
        /// CompNal, CompNalOtr and CompExt share the CLS_ComprobanteEntity type, but they are
        /// separate lists. Which list an item is placed in decides which kind of comprobante it is.
        /// </summary>
        public List<CLS_ComprobanteEntity> CompNal { get; set; } = new List<CLS_ComprobanteEntity>();
        public List<CLS_ComprobanteEntity> CompNalOtr { get; set; } = new List<CLS_ComprobanteEntity>();
        public List<CLS_ComprobanteEntity> CompExt { get; set; } = new List<CLS_ComprobanteEntity>();
        /// <summary>
        /// Each payment-method list starts empty, so a transaction with no cheque, transfer or
        /// other method simply has empty lists rather than nulls.
        /// </summary>
        public List<CLS_PLZ_Cheque> Cheque { get; set; } = new List<CLS_PLZ_Cheque>();
        public List<CLS_PLZ_Transferencia> Transferencia { get; set; } = new List<CLS_PLZ_Transferencia>();
        public List<CLS_PLZ_OtrMetodoPago> OtrMetodoPago { get; set; } = new List<CLS_PLZ_OtrMetodoPago>();
    }

    /// <summary>A comprobante of a transacción (CompNal, CompNalOtr, CompExt) or of an auxiliary
    /// folio (ComprNal, ComprNalOtr, ComprExt); each element uses its own attributes of these.</summary>
    public class CLS_ComprobanteEntity
    {
        /// <summary>
        /// A single instance fills only the properties its list uses. Properties it does not use
        /// stay null for strings and 0 for MontoTotal.
        /// </summary>
        public string UUID_CFDI { get; set; }
        public string CFD_CBB_Serie { get; set; }
        public string CFD_CBB_NumFol { get; set; }
        public string NumFactExt { get; set; }
        public string TaxID { get; set; }
        public string RFC { get; set; }
        /// <summary>
        /// MontoTotal is a double and defaults to 0, so an amount that was never set cannot be told
        /// apart from a real zero.
        /// </summary>
        public double MontoTotal { get; set; }
        public string MetPagoAux { get; set; }
        public string Moneda { get; set; }
        /// <summary>
        /// TipCamb is kept as a string here, while the amounts are double, so any arithmetic with
        /// it needs a parse first.
        /// </summary>
        public string TipCamb { get; set; }
    }

    public class CLS_PLZ_Cheque
    {
        public string Num { get; set; }
        public string BanEmisNal { get; set; }
        public string BanEmisExt { get; set; }
        public string CtaOri { get; set; }
        /// <summary>
        /// A cheque with no date assigned holds DateTime.MinValue.
        /// </summary>
        public DateTime Fecha { get; set; }
        public string Benef { get; set; }
        public string RFC { get; set; }
        /// <summary>
        /// Monto is a double and defaults to 0.
        /// </summary>
        public double Monto { get; set; }
        public string Moneda { get; set; }
        public string TipCamb { get; set; }
    }

    public class CLS_PLZ_Transferencia
    {
        public string CtaOri { get; set; }
        public string BancoOriNal { get; set; }
        public string BancoOriExt { get; set; }
        public string CtaDest { get; set; }
        public string BancoDestNal { get; set; }
        public string BancoDestExt { get; set; }
        /// <summary>
        /// Fecha is non-nullable; an unset transfer date holds DateTime.MinValue.
        /// </summary>
        public DateTime Fecha { get; set; }
        public string Benef { get; set; }
        public string RFC { get; set; }
        public double Monto { get; set; }
        public string Moneda { get; set; }
        public string TipCamb { get; set; }
    }

    public class CLS_PLZ_OtrMetodoPago
    {
        /// <summary>
        /// MetPagoPol is free text with no validation in this class.
        /// </summary>
        public string MetPagoPol { get; set; }
        public DateTime Fecha { get; set; }
        public string Benef { get; set; }
        public string RFC { get; set; }
        public double Monto { get; set; }
        public string Moneda { get; set; }
        public string TipCamb { get; set; }
    }

    // ---- Auxiliar de folios ----
    public class CLS_RepAux_RepAuxFol
    {
        public string Version { get; set; }
        public string RFC { get; set; }
        public string Mes { get; set; }
        public int Anio { get; set; }
        public string TipoSolicitud { get; set; }
        public string NumOrden { get; set; }
        public string NumTramite { get; set; }
        public string Sello { get; set; }
        public string noCertificado { get; set; }
        public string Certificado { get; set; }
        /// <summary>
        /// DetAuxFol is created together with the report, so DetAuxFol.Polizas.Add works right away
        /// on a new object.
        /// </summary>
        public CLS_RepAux_DetAuxFol DetAuxFol { get; set; } = new CLS_RepAux_DetAuxFol();
    }

    /// <summary>The detail of the report: its pólizas (DetAuxFol elements) and their comprobantes.</summary>
    public class CLS_RepAux_DetAuxFol
    {
        /// <summary>
        /// Polizas starts empty; each element carries its own three comprobante lists.
        /// </summary>
        public List<CLS_RepAux_Poliza> Polizas { get; set; } = new List<CLS_RepAux_Poliza>();
    }

    public class CLS_RepAux_Poliza
    {
        public string NumUnIdenPol { get; set; }
        /// <summary>
        /// Fecha is nullable here, unlike the other date fields, so a missing date is null rather
        /// than DateTime.MinValue.
        /// </summary>
        public DateTime? Fecha { get; set; }
        public List<CLS_ComprobanteEntity> ComprNal { get; set; } = new List<CLS_ComprobanteEntity>();
        public List<CLS_ComprobanteEntity> ComprNalOtr { get; set; } = new List<CLS_ComprobanteEntity>();
        public List<CLS_ComprobanteEntity> ComprExt { get; set; } = new List<CLS_ComprobanteEntity>();
    }

    // ---- Auxiliar de cuentas ----
    public class CLS_AuxCts_AuxiliarCtas
    {
        public string Version { get; set; }
        public string RFC { get; set; }
        public string Mes { get; set; }
        public int Anio { get; set; }
        public string TipoSolicitud { get; set; }
        public string NumOrden { get; set; }
        public string NumTramite { get; set; }
        public string Sello { get; set; }
        public string noCertificado { get; set; }
        public string Certificado { get; set; }
        /// <summary>
        /// Cuenta starts empty; each account carries its own movement lines in DetalleAux.
        /// </summary>
        public List<CLS_AuxCts_Cuenta> Cuenta { get; set; } = new List<CLS_AuxCts_Cuenta>();
    }

    public class CLS_AuxCts_Cuenta
    {
        public string NumCta { get; set; }
        public string DesCta { get; set; }
        /// <summary>
        /// SaldoIni and SaldoFin are stored as given. Nothing in this class checks them against the
        /// Debe and Haber totals of DetalleAux.
        /// </summary>
        public double SaldoIni { get; set; }
        public double SaldoFin { get; set; }
        public List<CLS_AuxCts_DetalleAux> DetalleAux { get; set; } = new List<CLS_AuxCts_DetalleAux>();
    }

    public class CLS_AuxCts_DetalleAux
    {
        /// <summary>
        /// Fecha is non-nullable, so a movement without a date holds DateTime.MinValue.
        /// </summary>
        public DateTime Fecha { get; set; }
        public string NumUnIdenPol { get; set; }
        public string Concepto { get; set; }
        public double Debe { get; set; }
        public double Haber { get; set; }
    }
}
