-- Replacement of the INNSIST ERP's database (another product's), with only the tables and columns
-- that ContaNET reads. Its name is what the INNSIST settings (option CNCI) give as the database (the
-- form writes it in capitals, and MariaDB's database names are case-sensitive here);
-- the server 127.0.0.1 reaches it with the system database's account.
CREATE DATABASE IF NOT EXISTS INNSIST CHARACTER SET utf8mb4;
GRANT ALL PRIVILEGES ON INNSIST.* TO 'contanet'@'localhost', 'contanet'@'127.0.0.1';
USE INNSIST;

-- The companies of the INNSIST database (CLS_GeneralConfigLORVAVEX_INNSIST_BAL.ValidateINNSISTConnection).
CREATE TABLE IF NOT EXISTS Empresas (
    CompanyKey VARCHAR(10) PRIMARY KEY,
    Nombre VARCHAR(300) NOT NULL
);

-- CNAC: the accounts and the trial balance per company and period. CLS_BalanzaSAT_BAL.LoadBalanzaINNSISTNiv3
-- takes the balance of the level-3 accounts into ContaNET_BalanzaSAT; CLS_CatalogoSAT_BAL.LoadCtasEnBalanzaINNSIST takes
-- the description, level and nature of the balance's accounts into ContaNET_CatalogoSAT.
CREATE TABLE IF NOT EXISTS Cuentas (
    CompanyKey VARCHAR(10) NOT NULL,
    NumCuenta VARCHAR(100) NOT NULL,
    Descripcion VARCHAR(400) NOT NULL,
    Nivel INT NOT NULL,
    Naturaleza CHAR(1) NOT NULL,
    PRIMARY KEY (CompanyKey, NumCuenta)
);
CREATE TABLE IF NOT EXISTS Balanza (
    CompanyKey VARCHAR(10) NOT NULL,
    Anio INT NOT NULL,
    Mes INT NOT NULL,
    NumCuenta VARCHAR(100) NOT NULL,
    SaldoInicial DECIMAL(20,2) NOT NULL,
    Cargos DECIMAL(20,2) NOT NULL,
    Creditos DECIMAL(20,2) NOT NULL,
    SaldoFinal DECIMAL(20,2) NOT NULL,
    PRIMARY KEY (CompanyKey, Anio, Mes, NumCuenta)
);

-- UUID assignment: the CFDIs of each company and period that INNSIST holds without a
-- póliza (Periodo zero-padded, "03"), which CNAU's "Traer UUIDs de INNSIST" copies
-- (CLS_UUIDsSinAsignar_BAL.LoadUUIDsSinAsignarfromINNSIST).
CREATE TABLE IF NOT EXISTS BwG_UUIDsSinAsignados (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    CompanyKey VARCHAR(10) NOT NULL,
    Ejercicio INT NOT NULL,
    Periodo CHAR(2) NOT NULL,
    UUID VARCHAR(36) NOT NULL,
    RFC VARCHAR(13),
    Fecha DATETIME,
    Total DECIMAL(20,2),
    Serie VARCHAR(25),
    Folio VARCHAR(40),
    TipoComprobante VARCHAR(10),
    Origen VARCHAR(50)
);
