/*
 * Maps a sqlite-net table with a local auto-increment ID and four NotNull columns. Of these,
 * nomeCompleto and email make sqlite-net reject a null on insert.
 */
using SQLite;

namespace JalleNex.Portable.Models
{
    public class EmpresaUsuarioInfo
    {
        [AutoIncrement, PrimaryKey]
        public int ID { get; set; }

        [NotNull]
        public int id_usuario { get; set; }

        [NotNull]
        public string nomeCompleto { get; set; }

        [NotNull]
        public string email { get; set; }

        [NotNull]
        public int idEmpresa { get; set; }
    }
}
