/*
 * Local SQLite row for one material lot: its number, optional expiry and quantity received, with
 * the quantities taken out by orders and taken out manually as nullable values.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One material lot (batch and expiry), stored locally.
    /// </summary>
    public class LoteInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_lote_validade_material { get; set; }

        public string num_lote_lote_validade_material { get; set; }

        public DateTime? validade_lote_validade_material { get; set; }

        public double quantEntrada { get; set; }

        public double? quantSaidaOS { get; set; }

        public double? quantSaidaManual { get; set; }
    }
}
