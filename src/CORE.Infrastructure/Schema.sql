-- Esquema do banco de dados do CORE BackOffice (MariaDB)

CREATE TABLE ConfigurationSystem (
    IdConfigurationSystem INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL,
    ColorSystem VARCHAR(20) NOT NULL
);

CREATE TABLE Profile (
    IdProfile INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL
);

CREATE TABLE Form (
    IdForm INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL,
    Descricao VARCHAR(200) NOT NULL
);

CREATE TABLE ProfileXForm (
    IdProfile INT NOT NULL REFERENCES Profile (IdProfile),
    IdForm INT NOT NULL REFERENCES Form (IdForm),
    FlSearch BOOLEAN NOT NULL,
    FlCreate BOOLEAN NOT NULL,
    FlUpdate BOOLEAN NOT NULL,
    FlDelete BOOLEAN NOT NULL,
    PRIMARY KEY (IdProfile, IdForm)
);

CREATE TABLE `User` (
    IdUser INT AUTO_INCREMENT PRIMARY KEY,
    Login VARCHAR(100) NOT NULL UNIQUE,
    Password VARCHAR(100) NOT NULL,
    IdCompany INT NOT NULL,
    IdProfile INT NOT NULL REFERENCES Profile (IdProfile)
);

CREATE TABLE Cargo (
    IdCargo INT AUTO_INCREMENT PRIMARY KEY,
    Nome VARCHAR(100) NOT NULL
);

CREATE TABLE Loja (
    IdLoja INT AUTO_INCREMENT PRIMARY KEY,
    Nome VARCHAR(100) NOT NULL
);

CREATE TABLE Funcionario (
    IdFuncionario INT AUTO_INCREMENT PRIMARY KEY,
    Nome VARCHAR(200) NOT NULL,
    IdCompany INT NOT NULL,
    FlActive BOOLEAN NOT NULL,
    Efetivado BOOLEAN NOT NULL,
    FimPrimeiroPeriodoExperiencia DATE NULL,
    FimSegundoPeriodoExperiencia DATE NULL,
    FimTerceiroPeriodoExperiencia DATE NULL,
    DtCienteVencExperiencia DATETIME NULL
);

INSERT INTO ConfigurationSystem (Name, ColorSystem) VALUES ('CORE BackOffice', '#3c8dbc');
INSERT INTO Profile (IdProfile, Name) VALUES (1, 'Administrador');
-- Password guarda o hash com salt de System.Web.Helpers.Crypto.HashPassword; a senha do admin é "admin".
INSERT INTO `User` (Login, Password, IdCompany, IdProfile) VALUES ('admin', 'AEMDmX2/Ksk+0XqYsHB77fCYIXn6rcQv0rlvP+x6KjB+m2OiYcsyuaSvoBKam4jK2g==', 1, 1);
