-- Schema of the ContaNET satellite on MariaDB (it replaces SQL Server here).
-- Loaded by .ci/run and run.sh as the database administrator; it can be loaded again.
CREATE DATABASE IF NOT EXISTS contanet_sys CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS contanet_pass CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS contanet_estuder CHARACTER SET utf8mb4;

CREATE USER IF NOT EXISTS 'contanet'@'localhost' IDENTIFIED BY 'contanet';
CREATE USER IF NOT EXISTS 'contanet'@'127.0.0.1' IDENTIFIED BY 'contanet';
GRANT ALL PRIVILEGES ON contanet_sys.* TO 'contanet'@'localhost', 'contanet'@'127.0.0.1';
GRANT ALL PRIVILEGES ON contanet_pass.* TO 'contanet'@'localhost', 'contanet'@'127.0.0.1';
GRANT ALL PRIVILEGES ON contanet_estuder.* TO 'contanet'@'localhost', 'contanet'@'127.0.0.1';

USE contanet_sys;

-- Users of the satellite (CLS_USUARIO); Password holds SHA2(password, 256).
CREATE TABLE IF NOT EXISTS Usuarios (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    Login VARCHAR(50) NOT NULL UNIQUE,
    Password CHAR(64) NOT NULL,
    Nombre VARCHAR(100) NOT NULL,
    Activo TINYINT NOT NULL DEFAULT 1
);
INSERT IGNORE INTO Usuarios (Login, Password, Nombre) VALUES ('admin', SHA2('admin', 256), 'Administrador');

-- The eBook registry: one row per book (CLS_Book.GetBook), the fields of each book's template
-- (CLS_Template). The books of ContaNET and of its INNSIST/PELRETIA interface are created and
-- registered by options CN00 and CNCNI from their definitions (LORVAVEX .../Books.xml); run CN00
-- once on a new database.
CREATE TABLE IF NOT EXISTS eBook_Books (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    BookName VARCHAR(100) NOT NULL UNIQUE,
    HeaderTableName VARCHAR(100) NOT NULL,
    TemplateId INT NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS eBook_TemplateFields (
    TemplateId INT NOT NULL,
    FieldName VARCHAR(100) NOT NULL,
    Caption VARCHAR(200) NOT NULL,
    Position INT NOT NULL,
    PRIMARY KEY (TemplateId, FieldName)
);

-- eBook's default book eFact_CompanyInfo (the company's data, CLS_CompaniaBAL), kept by Facturak.
CREATE TABLE IF NOT EXISTS eFact_CompanyInfo (
    CVE_BLOQ INT,
    NUM_DOC INT AUTO_INCREMENT PRIMARY KEY,
    FHA_ALTA DATETIME,
    USUARIO VARCHAR(50),
    RFC VARCHAR(13),
    RazonSocial VARCHAR(300)
);
INSERT INTO eBook_Books (BookName, HeaderTableName) SELECT 'eFact_CompanyInfo', 'eFact_CompanyInfo' FROM DUAL
    WHERE NOT EXISTS (SELECT 1 FROM eBook_Books WHERE BookName = 'eFact_CompanyInfo');
UPDATE eBook_Books SET TemplateId = Id WHERE BookName = 'eFact_CompanyInfo';
INSERT IGNORE INTO eBook_TemplateFields (TemplateId, FieldName, Caption, Position)
    SELECT Id, 'RFC', 'RFC', 0 FROM eBook_Books WHERE BookName = 'eFact_CompanyInfo'
    UNION ALL SELECT Id, 'RazonSocial', 'Razón social', 1 FROM eBook_Books WHERE BookName = 'eFact_CompanyInfo';

-- Facturak's certificate settings (one row, Id 1), kept by its certificate screen (option CNCC,
-- stubs/Facturak).
CREATE TABLE IF NOT EXISTS eFact_Certificado (
    Id INT PRIMARY KEY,
    CertificadoPath VARCHAR(260) NOT NULL,
    LlavePath VARCHAR(260) NOT NULL,
    Password VARCHAR(100) NOT NULL,
    NoCertificado VARCHAR(40) NOT NULL,
    ValidoDesde DATETIME NOT NULL,
    ValidoHasta DATETIME NOT NULL
);

-- UUID assignment, Facturak's tables for the XML import: the company databases the
-- import also writes to (CLS_ComConBAL: RFC, SQL Server-form connection string) and the import log
-- (CLS_BitacoraBAL).
CREATE TABLE IF NOT EXISTS eFact_ComCon (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    RFC VARCHAR(13) NOT NULL,
    Conn VARCHAR(500) NOT NULL
);
CREATE TABLE IF NOT EXISTS eFact_Bitacora (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    Fecha DATETIME NOT NULL,
    Usuario VARCHAR(50),
    Archivo VARCHAR(260),
    Mensaje TEXT
);
