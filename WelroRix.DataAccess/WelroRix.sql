-- Base de datos de WelroRix (SQL Server; también la toma el sustituto de stubs/ sobre SQLite).
-- Fechas con el día primero (dd/MM/yyyy), como las escribe la capa de acceso a datos.

CREATE TABLE Persona (
    NIF nvarchar(9) NOT NULL PRIMARY KEY,
    Nombre nvarchar(50) NOT NULL,
    Apellidos nvarchar(100) NOT NULL,
    Domicilio nvarchar(100) NOT NULL,
    Poblacion nvarchar(50) NOT NULL,
    Provincia nvarchar(50) NOT NULL,
    Telefono nvarchar(15) NOT NULL,
    email nvarchar(100) NULL,
    Login nvarchar(50) NOT NULL UNIQUE,
    Password nvarchar(50) NOT NULL,
    FechaInicio datetime NOT NULL,
    FechaFin datetime NULL
);

CREATE TABLE Persona_Administrador (
    NIF nvarchar(9) NOT NULL PRIMARY KEY REFERENCES Persona (NIF)
);

CREATE TABLE Persona_Alumno (
    NIF nvarchar(9) NOT NULL PRIMARY KEY REFERENCES Persona (NIF),
    EstudiosPrevios nvarchar(100) NULL
);

CREATE TABLE Persona_Profesor (
    NIF nvarchar(9) NOT NULL PRIMARY KEY REFERENCES Persona (NIF),
    Titulacion nvarchar(100) NULL
);

CREATE TABLE Aula (
    IdAula uniqueidentifier NOT NULL PRIMARY KEY,
    Capacidad int NULL,
    Localizacion nvarchar(100) NULL,
    Nombre nvarchar(50) NULL
);

CREATE TABLE Horario (
    HoraInicio time NOT NULL,
    HoraFin time NOT NULL,
    DiaSemana nvarchar(20) NOT NULL,
    IdHorario uniqueidentifier NOT NULL PRIMARY KEY,
    FK_IdAula uniqueidentifier NOT NULL REFERENCES Aula (IdAula)
);

CREATE TABLE Curso (
    Nombre nvarchar(50) NOT NULL,
    InicioCurso datetime NOT NULL,
    FinCurso datetime NOT NULL,
    Descripcion nvarchar(200) NULL,
    Plazas int NOT NULL,
    Profesor_NIF nvarchar(9) NOT NULL REFERENCES Persona_Profesor (NIF),
    IdCurso uniqueidentifier NOT NULL PRIMARY KEY,
    Horario uniqueidentifier NOT NULL REFERENCES Horario (IdHorario)
);

CREATE TABLE Matricula (
    IdMatricula uniqueidentifier NOT NULL PRIMARY KEY,
    Alumno_NIF nvarchar(9) NOT NULL REFERENCES Persona_Alumno (NIF)
);

CREATE TABLE MatriculaCurso (
    Matricula_IdMatricula uniqueidentifier NOT NULL REFERENCES Matricula (IdMatricula),
    Curso_IdCurso uniqueidentifier NOT NULL REFERENCES Curso (IdCurso),
    PRIMARY KEY (Matricula_IdMatricula, Curso_IdCurso)
);

CREATE TABLE Nota (
    Fecha datetime NOT NULL,
    NotaPuntuada int NOT NULL,
    Revision nvarchar(200) NULL,
    IdNota uniqueidentifier NOT NULL PRIMARY KEY,
    Alumno_NIF nvarchar(9) NOT NULL REFERENCES Persona_Alumno (NIF),
    Curso_IdCurso uniqueidentifier NOT NULL REFERENCES Curso (IdCurso)
);

-- Un administrador para poder entrar: login admin, password admin (guardado cifrado, "sal:hash" PBKDF2)
INSERT INTO Persona VALUES ('00000000A', 'Administrador', 'WelroRix', '-', '-', '-', '-', NULL, 'admin', 'R9hheJH/w1k=:8DqpLLyK/yJz4YkOvSMQuD/sxCo=', '01/09/2026', NULL);
INSERT INTO Persona_Administrador VALUES ('00000000A');
