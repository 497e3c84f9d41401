-- Replacement of the bank-statement source (another product's database: banks, their accounts and the
-- accounts' movements), with only the tables and columns that ContaNET reads
-- (CLS_ExternalAccountStatements_BAL). ContaNET reaches it with the connection saved by option CN17
-- ("Configuración de Conexión"): server 127.0.0.1, database bancos, the system database's account.
CREATE DATABASE IF NOT EXISTS bancos CHARACTER SET utf8mb4;
GRANT ALL PRIVILEGES ON bancos.* TO 'contanet'@'localhost', 'contanet'@'127.0.0.1';
USE bancos;

CREATE TABLE IF NOT EXISTS BANCOS (
    IDBANCO INT AUTO_INCREMENT PRIMARY KEY,
    DESCRIPCION VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS CUENTAS (
    IDCUENTA INT AUTO_INCREMENT PRIMARY KEY,
    IDBANCO INT NOT NULL,
    NUMEROCUENTA VARCHAR(50) NOT NULL
);

-- Movements of an account: CARGO is money going out (withdrawals, payments to suppliers), ABONO money
-- coming in (deposits, payments from clients).
CREATE TABLE IF NOT EXISTS MOVIMIENTOS (
    IDMOVIMIENTO INT AUTO_INCREMENT PRIMARY KEY,
    IDCUENTA INT NOT NULL,
    FECHA DATE NOT NULL,
    CONCEPTO VARCHAR(300),
    CARGO DECIMAL(20,2) NOT NULL DEFAULT 0,
    ABONO DECIMAL(20,2) NOT NULL DEFAULT 0
);
