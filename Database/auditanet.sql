-- Replacement of AuditaNET's books (another product of the same family, whose books live in the
-- system database), with only the tables and columns that ContaNET reads. Not created by CN00.
USE contanet_sys;

-- The CFDIs that AuditaNET downloaded from the SAT: one row per CFDI, with its XML text and whether
-- the SAT reports it cancelled (CanceladoSAT = 1).
CREATE TABLE IF NOT EXISTS gMaestraSAT (
    CVE_BLOQ INT,
    NUM_DOC INT AUTO_INCREMENT PRIMARY KEY,
    FHA_ALTA DATETIME,
    USUARIO VARCHAR(50),
    UUIDSAT VARCHAR(36) NOT NULL,
    OrigenSAT VARCHAR(50),
    CanceladoSAT TINYINT(1) NOT NULL DEFAULT 0,
    XMLSAT LONGTEXT
);

-- AuditaNET's catalogues of origins (Clientes, Proveedores, ...) and CFDI types.
CREATE TABLE IF NOT EXISTS gOrigen (
    CVE_BLOQ INT,
    NUM_DOC INT AUTO_INCREMENT PRIMARY KEY,
    FHA_ALTA DATETIME,
    USUARIO VARCHAR(50),
    NOMBRE VARCHAR(50) NOT NULL,
    DESCRIPCION VARCHAR(200)
);
CREATE TABLE IF NOT EXISTS gTipoComprobante (
    CVE_BLOQ INT,
    NUM_DOC INT AUTO_INCREMENT PRIMARY KEY,
    FHA_ALTA DATETIME,
    USUARIO VARCHAR(50),
    NOMBRE VARCHAR(50) NOT NULL,
    DESCRIPCION VARCHAR(200)
);

-- AuditaNET's books in the eBook registry.
INSERT INTO eBook_Books (BookName, HeaderTableName)
    SELECT b.name, b.name FROM (SELECT 'gMaestraSAT' AS name UNION ALL SELECT 'gOrigen' UNION ALL SELECT 'gTipoComprobante') b
    WHERE NOT EXISTS (SELECT 1 FROM eBook_Books WHERE BookName = b.name);
UPDATE eBook_Books SET TemplateId = Id WHERE BookName IN ('gMaestraSAT', 'gOrigen', 'gTipoComprobante');

-- CFDI audits (CN08, CN08_OLD, CN15, CNCU, CNE2E, CN21, CN16) --------------------------------

-- The CFDI data AuditaNET keeps for each UUID: type (SAT key I, E, T, N, P), serie and folio, the
-- counterpart's RFC and name (the receiver for Clientes, the issuer otherwise), issue and stamping
-- dates and total. The taxes are read from XMLSAT.
ALTER TABLE gMaestraSAT
    ADD COLUMN IF NOT EXISTS TipoComprobanteSAT VARCHAR(10),
    ADD COLUMN IF NOT EXISTS SerieSAT VARCHAR(25),
    ADD COLUMN IF NOT EXISTS FolioSAT VARCHAR(40),
    ADD COLUMN IF NOT EXISTS RFCSAT VARCHAR(13),
    ADD COLUMN IF NOT EXISTS RazonSocialSAT VARCHAR(300),
    ADD COLUMN IF NOT EXISTS FechaEmisionSAT DATETIME,
    ADD COLUMN IF NOT EXISTS FechaTimbradoSAT DATETIME,
    ADD COLUMN IF NOT EXISTS TotalSAT DECIMAL(20,2),
    ADD INDEX IF NOT EXISTS IX_gMaestraSAT_UUIDSAT (UUIDSAT);

-- AuditaNET's catalogues.
INSERT INTO gOrigen (NOMBRE, DESCRIPCION)
    SELECT o.n, o.d FROM (SELECT 'Clientes' AS n, 'Comprobantes emitidos' AS d UNION ALL SELECT 'Proveedores', 'Comprobantes recibidos'
        UNION ALL SELECT 'Recibos de Nómina', 'Recibos de nómina emitidos') o
    WHERE NOT EXISTS (SELECT 1 FROM gOrigen WHERE NOMBRE = o.n);
INSERT INTO gTipoComprobante (NOMBRE, DESCRIPCION)
    SELECT t.n, t.d FROM (SELECT 'I' AS n, 'Ingreso' AS d UNION ALL SELECT 'E', 'Egreso' UNION ALL SELECT 'T', 'Traslado'
        UNION ALL SELECT 'N', 'Nómina' UNION ALL SELECT 'P', 'Pago') t
    WHERE NOT EXISTS (SELECT 1 FROM gTipoComprobante WHERE NOMBRE = t.n);

-- Facturak: the AuditaNET menus each user may use (one row per granted slot of CLS_RoleBAL.Permisos:
-- 0 Clientes, 1 Proveedores, 5 Nómina) and the alert stored for a satellite, which stops its audit.
CREATE TABLE IF NOT EXISTS Facturak_PermisosAuditaNET (
    Login VARCHAR(50) NOT NULL,
    Permiso INT NOT NULL,
    PRIMARY KEY (Login, Permiso)
);
INSERT IGNORE INTO Facturak_PermisosAuditaNET (Login, Permiso) VALUES ('admin', 0), ('admin', 1), ('admin', 5);
CREATE TABLE IF NOT EXISTS Facturak_AlertasSatelite (
    Satelite VARCHAR(50) NOT NULL PRIMARY KEY,
    Alerta TEXT NOT NULL
);

-- eBook's stored reports (CLS_ReportBAL, CLS_Report): each runs its procedure with the parameter values.
CREATE TABLE IF NOT EXISTS eBook_Reports (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    ReportName VARCHAR(100) NOT NULL UNIQUE,
    ProcedureName VARCHAR(100) NOT NULL
);
INSERT IGNORE INTO eBook_Reports (ReportName, ProcedureName) VALUES ('GetComprobantesSAT', 'GetComprobantesSAT'), ('GetRecibosSAT', 'GetRecibosSAT');

DELIMITER //

-- The SAT format of the CFDIs whose NUM_DOC are in the comma-separated list.
CREATE OR REPLACE PROCEDURE GetComprobantesSAT(IN IDS VARCHAR(4000))
BEGIN
    SELECT UUIDSAT AS UUID, TipoComprobanteSAT AS Tipo, SerieSAT AS Serie, FolioSAT AS Folio, RFCSAT AS RFC,
        RazonSocialSAT AS RazonSocial, FechaEmisionSAT AS FechaEmision, FechaTimbradoSAT AS FechaTimbrado,
        ExtractValue(XMLSAT, '/cfdi:Comprobante/@SubTotal') AS SubTotal,
        ExtractValue(XMLSAT, '/cfdi:Comprobante/cfdi:Impuestos/@TotalImpuestosTrasladados') AS Trasladados,
        ExtractValue(XMLSAT, '/cfdi:Comprobante/cfdi:Impuestos/@TotalImpuestosRetenidos') AS Retenidos,
        TotalSAT AS Total, IF(CanceladoSAT = 1, 'Cancelado', 'Vigente') AS Estatus
    FROM gMaestraSAT WHERE FIND_IN_SET(NUM_DOC, IDS) > 0;
END //

-- The payroll receipts' format: the receipt's period and amounts from the nómina complement.
CREATE OR REPLACE PROCEDURE GetRecibosSAT(IN IDS VARCHAR(4000))
BEGIN
    SELECT UUIDSAT AS UUID, SerieSAT AS Serie, FolioSAT AS Folio, RFCSAT AS RFC, RazonSocialSAT AS Empleado,
        ExtractValue(XMLSAT, '//nomina12:Nomina/@FechaPago') AS FechaPago,
        ExtractValue(XMLSAT, '//nomina12:Nomina/@FechaInicialPago') AS FechaInicialPago,
        ExtractValue(XMLSAT, '//nomina12:Nomina/@FechaFinalPago') AS FechaFinalPago,
        ExtractValue(XMLSAT, '//nomina12:Nomina/@TotalPercepciones') AS Percepciones,
        ExtractValue(XMLSAT, '//nomina12:Nomina/@TotalDeducciones') AS Deducciones,
        TotalSAT AS Total, IF(CanceladoSAT = 1, 'Cancelado', 'Vigente') AS Estatus
    FROM gMaestraSAT WHERE FIND_IN_SET(NUM_DOC, IDS) > 0;
END //

-- The comparison of AuditaNET's CFDIs with the UUIDs of ContaNET's pólizas (the lines' UUID_CFDI and
-- the UUIDs assigned to a póliza in ContanetAMR_UUIDsSob) for a month, into tmpAuditoria: one row per
-- UUID. The period's CFDIs (by issue or stamping date) of the listed origins ("'Clientes','Proveedores'")
-- are ACTUAL invoices; CFDIs of other months posted in the period are ANTERIOR; UUIDs posted in the
-- period that AuditaNET lacks are SIN FACTURA (origin Indefinido). A UUID posted in the period is an
-- ACTUAL póliza, one posted only in another period POSTERIOR, else NO CONTABILIZADO. ESTATUSSAT is the
-- SAT status of the CFDI, ESTATUSEMPRESA its status in the company's pólizas (both sides have it).
CREATE OR REPLACE PROCEDURE usp_RPT_Contanet_Auditoria_Conciliacion(IN ANIO INT, IN MES INT, IN PORFECHATIMBRADO INT, IN ORIGEN VARCHAR(500))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmpPolizasUUID;
    CREATE TEMPORARY TABLE tmpPolizasUUID AS
        SELECT x.UUID, x.POLIZA, x.FECHA, x.RFC, x.TOTAL, (x.Anio = ANIO AND x.Mes = MES) AS ACTUAL,
            ROW_NUMBER() OVER (PARTITION BY x.UUID ORDER BY (x.Anio = ANIO AND x.Mes = MES) DESC, x.FECHA) AS N
        FROM (SELECT p.UUID_CFDI AS UUID, p.NumUnIdenPol AS POLIZA, p.AnioPeriodo AS Anio, p.MesPeriodo AS Mes, p.Fecha AS FECHA,
                  p.CompNalRFC AS RFC, p.CompNalMontoTotal AS TOTAL
              FROM ContaNET_NewPolizasSAT p WHERE p.UUID_CFDI <> ''
              UNION ALL
              SELECT s.UUID_CFDI, s.NumUnIdenPol, s.AnioPoliza, s.MesPoliza,
                  (SELECT MIN(p.Fecha) FROM ContaNET_NewPolizasSAT p WHERE p.NumUnIdenPol = s.NumUnIdenPol AND p.AnioPeriodo = s.AnioPoliza AND p.MesPeriodo = s.MesPoliza),
                  s.CompNalRFC, s.CompNalMontoTot
              FROM ContanetAMR_UUIDsSob s WHERE s.UUID_CFDI <> '' AND s.NumUnIdenPol <> '') x;
    DELETE FROM tmpPolizasUUID WHERE N > 1;

    DROP TEMPORARY TABLE IF EXISTS tmpAuditoria;
    CREATE TEMPORARY TABLE tmpAuditoria (
        IDGMAESTRA INT, UUID VARCHAR(36), ORIGEN VARCHAR(50), TIPOCOMPROBANTE VARCHAR(10), SERIE VARCHAR(25), FOLIO VARCHAR(40),
        RFC VARCHAR(13), RAZONSOCIAL VARCHAR(300), FECHAFACTURACION DATETIME, FECHATIMBRADO DATETIME, TOTAL DECIMAL(20,2),
        ESTATUSSAT VARCHAR(10), ESTATUSEMPRESA VARCHAR(10), FECHACONTABILIZACION DATETIME, PERIODOFACTURA VARCHAR(20),
        PERIODOPOLIZA VARCHAR(20), POLIZA VARCHAR(50), AUDITANET TINYINT(1), CONTANET TINYINT(1));
    INSERT INTO tmpAuditoria
        SELECT g.NUM_DOC, g.UUIDSAT, g.OrigenSAT, g.TipoComprobanteSAT, g.SerieSAT, g.FolioSAT, g.RFCSAT, g.RazonSocialSAT,
            g.FechaEmisionSAT, g.FechaTimbradoSAT, g.TotalSAT, IF(g.CanceladoSAT = 1, 'CANCELADO', 'VIGENTE'), NULL, NULL,
            IF(YEAR(g.FECHA) = ANIO AND MONTH(g.FECHA) = MES, 'ACTUAL', 'ANTERIOR'), 'NO CONTABILIZADO', NULL, 1, 0
        FROM (SELECT m.*, IF(PORFECHATIMBRADO = 1, m.FechaTimbradoSAT, m.FechaEmisionSAT) AS FECHA FROM gMaestraSAT m) g
        WHERE LOCATE(CONCAT('''', g.OrigenSAT, ''''), ORIGEN) > 0
            AND ((YEAR(g.FECHA) = ANIO AND MONTH(g.FECHA) = MES) OR g.UUIDSAT IN (SELECT p.UUID FROM tmpPolizasUUID p WHERE p.ACTUAL = 1));
    UPDATE tmpAuditoria t JOIN tmpPolizasUUID p ON p.UUID = t.UUID
        SET t.ESTATUSEMPRESA = 'VIGENTE', t.FECHACONTABILIZACION = p.FECHA, t.POLIZA = p.POLIZA, t.CONTANET = 1,
            t.PERIODOPOLIZA = IF(p.ACTUAL = 1, 'ACTUAL', 'POSTERIOR');
    INSERT INTO tmpAuditoria (UUID, ORIGEN, RFC, TOTAL, FECHACONTABILIZACION, PERIODOFACTURA, PERIODOPOLIZA, POLIZA, AUDITANET, CONTANET)
        SELECT p.UUID, 'Indefinido', p.RFC, p.TOTAL, p.FECHA, 'SIN FACTURA', 'ACTUAL', p.POLIZA, 0, 1
        FROM tmpPolizasUUID p WHERE p.ACTUAL = 1 AND NOT EXISTS (SELECT 1 FROM gMaestraSAT g WHERE g.UUIDSAT = p.UUID);
    DROP TEMPORARY TABLE tmpPolizasUUID;
END //

-- CN08 and CN08_OLD: the comparison of the month (parameters as above).
CREATE OR REPLACE PROCEDURE usp_RPT_Contanet_Auditoria_ContaNETvsAuditaNET(IN ANIO INT, IN MES INT, IN PORFECHATIMBRADO INT, IN ORIGEN VARCHAR(500))
BEGIN
    CALL usp_RPT_Contanet_Auditoria_Conciliacion(ANIO, MES, PORFECHATIMBRADO, ORIGEN);
    SELECT t.IDGMAESTRA, t.UUID, t.ORIGEN, t.TIPOCOMPROBANTE, t.SERIE, t.FOLIO, t.RFC, t.RAZONSOCIAL, t.FECHAFACTURACION, t.FECHATIMBRADO, t.TOTAL,
        t.ESTATUSSAT, t.ESTATUSEMPRESA, t.FECHACONTABILIZACION, t.PERIODOFACTURA, t.PERIODOPOLIZA
    FROM tmpAuditoria t ORDER BY t.ORIGEN, t.UUID;
    DROP TEMPORARY TABLE tmpAuditoria;
END //

-- CN15: the same comparison with the póliza that holds each UUID and whether AuditaNET and ContaNET have it.
CREATE OR REPLACE PROCEDURE usp_RPT_Contanet_Auditoria_ContaNETvsAuditaNET_New(IN ANIO INT, IN MES INT, IN PORFECHATIMBRADO INT, IN ORIGEN VARCHAR(500))
BEGIN
    CALL usp_RPT_Contanet_Auditoria_Conciliacion(ANIO, MES, PORFECHATIMBRADO, ORIGEN);
    SELECT t.IDGMAESTRA, t.UUID, t.ORIGEN, t.TIPOCOMPROBANTE, t.SERIE, t.FOLIO, t.RFC, t.RAZONSOCIAL, t.FECHAFACTURACION, t.FECHATIMBRADO, t.TOTAL,
        t.ESTATUSSAT, t.ESTATUSEMPRESA, t.POLIZA, t.AUDITANET, t.CONTANET
    FROM tmpAuditoria t ORDER BY t.ORIGEN, t.UUID;
    DROP TEMPORARY TABLE tmpAuditoria;
END //

DELIMITER ;
