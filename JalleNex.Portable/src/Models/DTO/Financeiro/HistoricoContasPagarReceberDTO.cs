/*
 * Records one history entry by IdUsuario at DataHora, linked through two nullable ids, either of
 * which may be null.
 */
using System;

namespace JalleNex.Portable.Models.DTO.Financeiro
{
    public class HistoricoContasPagarReceberDTO
    {
        public int IdHistoricoContaPagarReceber { get; set; }
        public int IdUsuario { get; set; }
        public int? IdContaPagar { get; set; }
        public int? IdContaReceber { get; set; }
        public DateTime DataHora { get; set; }
        public string Observacao { get; set; }
    }
}
