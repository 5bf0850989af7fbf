/*
 * Local SQLite row for one downtime of a service order: its start, an optional end, the total time
 * as text, a failure flag with an optional failure type, and one text field for each weekday.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One downtime (parada) of a service order, stored locally.
    /// </summary>
    public class ParadaOSInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_ordem_servico { get; set; }

        public int id_tempo_parada_obj_manut { get; set; }

        public DateTime data_inicio_tempo_parada_obj_manut { get; set; }

        /// <summary>
        /// The end date may be null while the start is required; tempototal is stored text and is
        /// not derived from the two dates here.
        /// </summary>
        public DateTime? data_final_tempo_parada_obj_manut { get; set; }

        public string tempototal_tempo_parada_obj_manut { get; set; }

        public bool falha { get; set; }

        public string descricao_tipo_falha_parada { get; set; }

        public int? id_tipo_falha_parada { get; set; }

        public string observacao { get; set; }

        public string segunda { get; set; }

        public string terca { get; set; }

        public string quarta { get; set; }

        public string quinta { get; set; }

        public string sexta { get; set; }

        public string sabado { get; set; }

        public string domingo { get; set; }
    }
}
