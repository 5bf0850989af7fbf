/*
 * Local SQLite row for one speciality assigned to a service order, with its time kept both as a
 * TimeSpan and as the separate text verificaTempo_especialista_ordem_servico.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One speciality of a service order, stored locally.
    /// </summary>
    public class EspecialidadeOSInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_especialista_ordem_servico { get; set; }

        public int id_especialidade { get; set; }

        public int id_ordem_servico { get; set; }

        public string nome_especialidade { get; set; }

        public string verificaTempo_especialista_ordem_servico { get; set; }

        public TimeSpan tempo { get; set; }
    }
}
