/*
 * Maps a sqlite-net table whose primary key is id_noficacao itself, auto-incremented on insert,
 * instead of a separate ID column. titulo, descricao and cor are NotNull.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    public class NotificacoesInfo
    {
        [AutoIncrement, PrimaryKey]
        public int id_noficacao { get; set; }

        [NotNull]
        public int id_usuario { get; set; }

        [NotNull]
        public string titulo { get; set; }

        [NotNull]
        public string descricao { get; set; }

        [NotNull]
        public string cor { get; set; }

        public DateTime? data_cadastro { get; set; }

        public DateTime? data_expericao { get; set; }

        /// <summary>
        /// unico is a plain bool, so it defaults to false.
        /// </summary>
        public bool unico { get; set; }

        public string tipo { get; set; }
        public string id_itens { get; set; }
    }
}
