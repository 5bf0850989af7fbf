/*
 * Defines a local sqlite-net table of labour-time entries for service orders: required ids for the
 * entry, order and worker, nullable start, end, lunch and duration values, costs, display text and
 * UI-facing fields such as icone, cor and selecionar.
 */
using SQLite;
using System;


namespace JalleNex.Portable.Models
{
    public class MaoObraOSInfo
    {
        /// <summary>
        /// SQLite assigns ID on insert, so this local key is separate from id_tempo_mao_de_obra.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        /// <summary>
        /// NotNull adds a NOT NULL column constraint; the C# int already defaults to 0 when unset.
        /// </summary>
        [NotNull]
        public int id_tempo_mao_de_obra { get; set; }

        [NotNull]
        public int id_ordem_servico_tempo_maodeobra { get; set; }

        [NotNull]
        public int id_funcionario_tempo_mao_de_obra { get; set; }

        public DateTime? data_inicio_tempo_mao_de_obra { get; set; }

        public DateTime? data_final_tempo_mao_de_obra { get; set; }

        public int? id_especialidade { get; set; }

        public int? deslocamento { get; set; }

        public double? valor_comissao { get; set; }

        public double? custo_total_tempo_mao_de_obra { get; set; }

        public double? custo_hora_tempo_mao_de_obra { get; set; }
        
        public string nome_colaborador { get; set; }
        
        public string atividade_detalhada { get; set; }

        public bool pmoc { get; set; }

        public DateTime? intervalo_almoco { get; set; }

        /// <summary>
        /// tempo is nullable, so an entry without a computed duration stores null.
        /// </summary>
        public TimeSpan? tempo { get; set; }

        public string verificaTempo_intervalor { get; set; }

        public bool selecionar { get; set; }

        public int? id_usuario { get; set; }

        public string icone { get; set; }

        public string cor { get; set; }
    }


}
