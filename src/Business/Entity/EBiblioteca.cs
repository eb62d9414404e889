/*
 * Holds one library location row: the record's Id, the four foreign ids, and the matching names
 * filled in by joined queries.
 */
namespace Examen.Biblioteca.Business.Entity
{
    public class EBiblioteca
    {
        public int Id { get; set; }
        public int IdSala { get; set; }
        public int IdEstante { get; set; }
        public int IdLibrero { get; set; }
        public int IdPosicion { get; set; }
        public string Sala { get; set; }
        public string Estante { get; set; }
        public string Librero { get; set; }
        public string Posicion { get; set; }
    }
}
