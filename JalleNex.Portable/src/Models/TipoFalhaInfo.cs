using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Failure type of the local reference tables.
    /// </summary>
    public class TipoFalhaInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_tipo_falha_parada { get; set; }

        public string descricao_tipo_falha_parada { get; set; }
    }
}
