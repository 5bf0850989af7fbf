/*
 * Carries one counter entry: ids for unit, specialty and meter type, a planned time, optional
 * bounds and an activity text.
 */
namespace JalleNex.Portable.Models.DTO.EstruturaGeral
{
    public class ContadorDTO
    {
        #region Propriedades

        public int IdContador { get; set; }
        public int IdUnidade { get; set; }
        public int IdEspecialidade { get; set; }
        public int IdTipoHorimetro { get; set; }
        public int TempoPrevistoAtividade { get; set; }
        /// <summary>
        /// GrandMin and GrandMax are nullable, so either bound may be absent.
        /// </summary>
        public double? GrandMin { get; set; }
        public double? GrandMax { get; set; }
        public string Atividade { get; set; }

        #endregion
    }
}
