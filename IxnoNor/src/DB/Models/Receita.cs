using SQLite;

namespace IxnoNor.DB.Models
{
    /// <summary>
    /// One row of the Receita table, read and written by Database.
    /// </summary>
    public class Receita
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Ingredientes { get; set; }
        public string ModoPreparo { get; set; }
        public string Tempo { get; set; }
        public string Tipo { get; set; }
        public bool Favorito { get; set; }
    }
}
