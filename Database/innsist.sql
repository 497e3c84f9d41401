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
