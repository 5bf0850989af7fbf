/*
 * Local SQLite row for one reading of a structure's counter. It holds the previous and next
 * values, the reading and entry dates, and the departure and arrival times with origin and
 * destination.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One counter (hour meter, odometer...) of a structure, with its last reading, stored locally.
    /// </summary>
    public class ContadorInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public string atividade { get; set; }

        public int? id_tipo_horimetro { get; set; }

        public string descricao_contador { get; set; }

        public int id_contador_localizacao_objeto_componente { get; set; }

        public int id_contador { get; set; }

        public int id_lancamento_dados_contadores { get; set; }

        public int id_extrutura_geral { get; set; }

        public int id_unidade_medida { get; set; }

        /// <summary>
        /// grand_min and grand_max are non-nullable doubles, so an unset bound reads as 0.
        /// </summary>
        public double grand_min { get; set; }

        public double grand_max { get; set; }

        public int id_num_os { get; set; }

        public int id_unidades { get; set; }

        public string descricao_unidades { get; set; }

        public DateTime data_apontamento_contador { get; set; }

        /// <summary>
        /// Each verifica_ field is its own stored text column beside its DateTime; setting one does
        /// not update the other.
        /// </summary>
        public string verifica_data_apontamento_contador { get; set; }

        public DateTime data_hora_leitura_contador { get; set; }

        public string verifica_data_hora_leitura_contador { get; set; }

        public double valor_anterior_contador { get; set; }

        public double valor_proximo_contador { get; set; }

        public string operador_contador { get; set; }

        /// <summary>
        /// Departure and arrival are nullable, unlike the reading and entry dates, which read as
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime? data_hora_saida { get; set; }

        public string verifica_data_hora_saida { get; set; }

        public DateTime? data_hora_chegada { get; set; }

        public string verifica_data_hora_chegada { get; set; }

        public string origem_contador { get; set; }

        public string destino_contador { get; set; }

        public string obs_contador { get; set; }

        public string tipo { get; set; }

        public string tarefa_unidade { get; set; }

        public int id_loc_obj_comp_pec { get; set; }

        /// <summary>
        /// Nullable, so a reading need not belong to a service order; id_num_os above is a plain
        /// int that reads 0 when unset.
        /// </summary>
        public int? id_ordem_servico { get; set; }
    }
}
