/*
 * SQLite table row that links a company id to a token string, keyed by an auto-increment local id.
 */
using SQLite;

namespace JalleNex.Portable.Models
{
    public class AcessoApi
    {
        [PrimaryKey, AutoIncrement]
        public int id_acesso_api { get; set; }
        [NotNull]
        public int IdEmpresa { get; set; }
        [NotNull]
        public string Token { get; set; }
    }
}
