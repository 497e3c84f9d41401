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
