-- Replacement of the database of the Zalbeno project (another product's), with only the table and columns that
-- ContaNET reads: CN05 (AuxFoliosZalbenoForm, CLS_AuxiliarDeFoliosBAL.GetAuxFoliosZalbeno) reads the auxiliary-folio
-- rows of a taxpayer and period. ContaNET_ConfigGral.IdProyectoZalbeno names the project in Projects.sys (Id 3),
-- whose Ebook server, account and database reach this one.
CREATE DATABASE IF NOT EXISTS zalbeno CHARACTER SET utf8mb4;
GRANT ALL PRIVILEGES ON zalbeno.* TO 'contanet'@'localhost', 'contanet'@'127.0.0.1';
USE zalbeno;

-- One row per CFDI of a póliza: the póliza (NumUnIdenPol, Fecha) and the national CFDI.
CREATE TABLE IF NOT EXISTS AuxFolios (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    RFCcontribuyente VARCHAR(13) NOT NULL,
    AnioPeriodo INT NOT NULL,
    MesPeriodo INT NOT NULL,
    NumUnIdenPol VARCHAR(50) NOT NULL,
    Fecha DATE NOT NULL,
    UUID_CFDI VARCHAR(36) NOT NULL,
    CompNalRFC VARCHAR(13) NOT NULL,
    CompNalMontoTotal DECIMAL(20,2) NOT NULL,
    CompNalMetPagoAux VARCHAR(2),
    CompNalMoneda VARCHAR(3),
    CompNalTipoCambio VARCHAR(20)
);
