/*
 * Extends the Syncfusion calendar's inline event with appointment fields: code, check-in type,
 * priority, status, address, name, ids and appointment time. An instance can therefore be handed
 * to the calendar while still carrying the data of its appointment.
 */
using Syncfusion.SfCalendar.XForms;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace JalleNex.Portable.Models
{
    public class CalendarioInfo : CalendarInlineEvent
    {
        public string codigo_agendamento { get; set; }
        public string tipo_check_in { get; set; }
        public string prioridade { get; set; }
        public string status { get; set; }
        public string endereco_atendimento { get; set; }
        public string nome_atendimento { get; set; }
        public int id_agendamento { get; set; }
        public int id_segmento { get; set; }
        public int id_usuario { get; set; }
        public int id_agendamento_sicronizacao { get; set; }
        public DateTime datahora_atendimento { get; set; }
        /// <summary>
        /// Unlike id_num_os below, this holds the order id as a single string rather than a list of
        /// ints.
        /// </summary>
        public string id_ordem_servico { get; set; }
        public List<int> id_num_os { get; set; }
        /// <summary>
        /// Set independently of id_num_os; nothing here keeps it equal to that list's count.
        /// </summary>
        public int totalOS { get; set; }
    }
}
