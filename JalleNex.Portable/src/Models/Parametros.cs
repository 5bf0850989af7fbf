/*
 * Groups ids, flags and strings, including four Assinatura strings, as plain auto-properties.
 * DataFechamentoOS is a string rather than a DateTime, and IdTipoServico and IdArt stay null when
 * unset.
 */
namespace JalleNex.Portable.Models
{
   public class Parametros
    {
        public int IdEmpresa { get; set; }

        public int IdSegmento { get; set; }

        public int IdUsuario { get; set; }

        public int IdCliente { get; set; }

        public string IdsOS { get; set; }

        public bool FecharOS { get; set; }

        public string DataFechamentoOS { get; set; }

        /// <summary>
        /// ExecutadoAtvidadeOS is an int and reads 0 until set.
        /// </summary>
        public int ExecutadoAtvidadeOS { get; set; }

        public int? IdTipoServico { get; set; }

        public int? IdArt { get; set; }

        public string AssinaturaTecnico { get; set; }
        public string AssinaturaResponsavel { get; set; }

        public string AssinaturaSupervisor { get; set; }
        public string AssinaturaMaoObra { get; set; }
    }
}
