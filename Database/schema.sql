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

-- Book ContaNET_ConfigGral: the module's configuration, one row (CLS_GeneralConfigBAL).
-- Version: 11 = 1.1, 13 = 1.3 (ENUM_Version); ImportProcess: 0 = SAT (ENUM_ImportProcess).
CREATE TABLE IF NOT EXISTS ContaNET_ConfigGral (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    RFCcliente VARCHAR(13) NOT NULL DEFAULT '',
    PathArchivosXML VARCHAR(260) NOT NULL DEFAULT '',
    PathImport VARCHAR(260) NOT NULL DEFAULT '',
    Version INT NOT NULL DEFAULT 13,
    ImportProcess INT NOT NULL DEFAULT 0,
    IdProyectoZalbeno INT NOT NULL DEFAULT 0,
    IdProyectoAuditaNET INT NOT NULL DEFAULT 0
);
INSERT IGNORE INTO ContaNET_ConfigGral (Id) VALUES (1);
