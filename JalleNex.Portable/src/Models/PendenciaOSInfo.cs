/*
 * Maps one pending issue of a service order to a row of a local SQLite table, keeping the server
 * ids beside a local key.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One pending issue of a service order, stored locally.
    /// </summary>
    public class PendenciaOSInfo
    {
        /// <summary>
        /// SQLite assigns ID on insert, and it is separate from id_pendencia_ordem_servico.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_ordem_servico_pendencia_ordem_servico { get; set; }

        public int id_pendencia_ordem_servico { get; set; }

        public DateTime previsao_conserto_pendencia_ordem_servico { get; set; }

        public string motivo_pendecia_ordem_servico { get; set; }

        public bool consertado { get; set; }
    }
}
