/*
 * Reads and changes library location records in a SQLite database through Dapper, mapping rows
 * onto EBiblioteca. Every public method hands ejecutar a SQL string, plus an object whose
 * properties fill the @ parameters, and ejecutar opens a fresh connection per call. Write
 * statements return no rows, so their empty result is discarded.
 */
using Dapper;
using Examen.Biblioteca.Business.Entity;
using Mono.Data.Sqlite;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Examen.Biblioteca.Business
{
    public class BBiblioteca
    {
        /// <summary>
        /// NATURAL JOIN pairs tables on identically named columns, so each row carries all four ids
        /// with their names.
        /// </summary>
        private const string registros = "SELECT * FROM Biblioteca NATURAL JOIN Sala NATURAL JOIN Estante NATURAL JOIN Librero NATURAL JOIN Posicion";

        private readonly string cadena = ConfigurationManager.ConnectionStrings["Biblioteca"].ConnectionString;

        private List<EBiblioteca> ejecutar(string sql, object parametros = null)
        {
            using (SqliteConnection c = new SqliteConnection(cadena))
            {
                return c.Query<EBiblioteca>(sql, parametros).ToList();
            }
        }

        public List<EBiblioteca> obtener()
        {
            return ejecutar(registros);
        }

        public EBiblioteca Obtener(int id)
        {
            // FirstOrDefault yields null when no row matches id.
            return ejecutar(registros + " WHERE Id = @id", new { id }).FirstOrDefault();
        }

        public List<EBiblioteca> obtenerSala()
        {
            // Aliasing the key as Id lets Dapper fill EBiblioteca.Id, while the other properties
            // stay at their default values.
            return ejecutar("SELECT IdSala AS Id, Sala FROM Sala");
        }

        public List<EBiblioteca> obtenerEstante()
        {
            return ejecutar("SELECT IdEstante AS Id, Estante FROM Estante");
        }

        public List<EBiblioteca> obtenerLibrero()
        {
            return ejecutar("SELECT IdLibrero AS Id, Librero FROM Librero");
        }

        public List<EBiblioteca> obtenerPosicion()
        {
            return ejecutar("SELECT IdPosicion AS Id, Posicion FROM Posicion");
        }

        public void Agregar(EBiblioteca e)
        {
            ejecutar("INSERT INTO Biblioteca (IdSala, IdEstante, IdLibrero, IdPosicion) VALUES (@IdSala, @IdEstante, @IdLibrero, @IdPosicion)", e);
        }

        public void Actualizar(EBiblioteca e)
        {
            ejecutar("UPDATE Biblioteca SET IdSala = @IdSala, IdEstante = @IdEstante, IdLibrero = @IdLibrero, IdPosicion = @IdPosicion WHERE Id = @Id", e);
        }

        public void Eliminar(EBiblioteca e)
        {
            ejecutar("DELETE FROM Biblioteca WHERE Id = @Id", e);
        }
    }
}
