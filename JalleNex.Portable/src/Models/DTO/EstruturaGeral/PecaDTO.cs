/*
 * Holds one part record as a Request-derived property bag: tag, description, technical data, a
 * required component id and an optional plan id.
 */
using Newtonsoft.Json;
using JalleNex.Portable.Models.Api;

namespace JalleNex.Portable.Models.DTO.EstruturaGeral
{
    public class PecaDTO : Request
    {
        #region Propriedades

        public int IdPecas { get; set; }
        public string TagPecas { get; set; }
        public string DescricaoPecas { get; set; }
        public string DadosTecnicoPecas { get; set; }
        public string MarcaPecas { get; set; }
        public string ModeloPecas { get; set; }
        public bool AtivoPecas { get; set; }
        public int IdComponente { get; set; }
        public int? IdPlanoPreventivo { get; set; }

        /// <summary>
        /// Uses + concatenation, so a null tag or description contributes empty text. "P1" and
        /// "Rolamento" give "P1 - Rolamento".
        /// </summary>
        [JsonIgnore]
        public string TagDescricaoConcatenada => TagPecas + " - " + DescricaoPecas;

        #endregion
    }
}
