CREATE TABLE Sala (IdSala INTEGER PRIMARY KEY, Sala);
CREATE TABLE Estante (IdEstante INTEGER PRIMARY KEY, Estante);
CREATE TABLE Librero (IdLibrero INTEGER PRIMARY KEY, Librero);
CREATE TABLE Posicion (IdPosicion INTEGER PRIMARY KEY, Posicion);
CREATE TABLE Biblioteca (Id INTEGER PRIMARY KEY, IdSala, IdEstante, IdLibrero, IdPosicion);
INSERT INTO Sala (Sala) VALUES ('Sala A'), ('Sala B');
INSERT INTO Estante (Estante) VALUES ('Estante 1'), ('Estante 2');
INSERT INTO Librero (Librero) VALUES ('Librero 1'), ('Librero 2');
INSERT INTO Posicion (Posicion) VALUES ('Posicion 1'), ('Posicion 2');
