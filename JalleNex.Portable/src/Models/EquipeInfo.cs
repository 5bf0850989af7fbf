/*
 * Maps a sqlite-net table keyed by an auto-incremented ID. quantidadeFuncionario lacks NotNull,
 * but as a plain int it still stores 0 rather than null when unset.
 */
using SQLite;

namespace JalleNex.Portable.Models
{
    public class EquipeInfo
    {
        [AutoIncrement, PrimaryKey]
        public int ID { get; set; }

        [NotNull]
        public int id_equipe { get; set; }

        [NotNull]
        public string nome_equipe { get; set; }

        [NotNull]
        public bool ativo_equipe { get; set; }

        [NotNull]
        public int idEmpresa { get; set; }

        [NotNull]
        public int idSegmento { get; set; }

        public int quantidadeFuncionario { get; set; }
    }
}
