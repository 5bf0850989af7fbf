using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// ART (technical responsibility note) of the local reference tables.
    /// </summary>
    public class ArtInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_art { get; set; }

        public string num_art { get; set; }

        public string descricao { get; set; }

        public DateTime data_inicio { get; set; }

        public DateTime data_fim { get; set; }
    }
}
