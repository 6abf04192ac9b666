-- Stand-in for the remote MySQL bull catalogue that DXApp.MySQLService reads (ServidorMySQL setting).
-- Tables and columns are those its queries name; no rows: whoever uses it inserts its own.
-- MySQLService connects with Database=parametros_db;Uid=parametros_user;Pwd=YOUR_PASSWORD.
CREATE DATABASE IF NOT EXISTS parametros_db CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'parametros_user'@'localhost' IDENTIFIED BY 'YOUR_PASSWORD';
CREATE USER IF NOT EXISTS 'parametros_user'@'%' IDENTIFIED BY 'YOUR_PASSWORD';
GRANT ALL PRIVILEGES ON parametros_db.* TO 'parametros_user'@'localhost';
GRANT ALL PRIVILEGES ON parametros_db.* TO 'parametros_user'@'%';
FLUSH PRIVILEGES;

USE parametros_db;

CREATE TABLE IF NOT EXISTS Tor_EmpresasSemen (
    ESe_ID INT NOT NULL PRIMARY KEY,
    ESe_Abreviatura VARCHAR(50) NULL,
    ESe_Nombre VARCHAR(200) NULL,
    ESe_Estado INT NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS Tor_Toros (
    Tor_IdToroSW INT NOT NULL PRIMARY KEY,
    Tor_Nombre VARCHAR(200) NULL,
    Tor_NumeroIdentificacion VARCHAR(100) NULL,
    Tor_RP VARCHAR(100) NULL,
    Tor_HBA VARCHAR(100) NULL,
    Tor_Apodo VARCHAR(200) NULL,
    Tor_ApodoPadre VARCHAR(200) NULL,
    Tor_NumeroRegistro VARCHAR(100) NULL,
    ESe_ID INT NOT NULL,
    Tor_NAABPrimario VARCHAR(100) NULL,
    Tor_CodigoRaza VARCHAR(50) NULL,
    Tor_FechaNacimiento DATETIME NOT NULL,
    Tor_NombreMadre VARCHAR(200) NULL,
    Tor_NombrePadre VARCHAR(200) NULL,
    Tor_NumeroRegistroAbuelaMaterna VARCHAR(100) NULL,
    Tor_NumeroRegistroAbueloMaterno VARCHAR(100) NULL,
    Tor_NumeroRegistroMadre VARCHAR(100) NULL,
    Tor_NumeroRegistroPadre VARCHAR(100) NULL,
    Tor_NumeroIdentificacionMadre VARCHAR(100) NULL,
    Tor_NumeroIdentificacionPadre VARCHAR(100) NULL,
    Tor_NombreAbuelaMaterna VARCHAR(200) NULL,
    Tor_NombreAbueloMaterno VARCHAR(200) NULL,
    Tor_NumeroIdentificacionAbuelaMaterna VARCHAR(100) NULL,
    Tor_NumeroIdentificacionAbueloMaterno VARCHAR(100) NULL,
    Tor_ApodoAbueloMaterno VARCHAR(200) NULL,
    KEY IX_Tor_Toros_ESe_ID (ESe_ID)
);
