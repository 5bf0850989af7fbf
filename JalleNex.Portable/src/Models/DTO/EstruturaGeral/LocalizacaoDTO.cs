/*
 * Holds one location record as a Request-derived property bag, with optional parent and client ids
 * and a display label that is excluded from JSON.
 */
using Newtonsoft.Json;
using JalleNex.Portable.Models.Api;

namespace JalleNex.Portable.Models.DTO.EstruturaGeral
{
    public class LocalizacaoDTO : Request
    {
        #region Propriedades

        public int IdLocalizacao { get; set; }
        public string TagLocalizacao { get; set; }
        public string DescricaoLocalizacao { get; set; }
        /// <summary>
        /// IdParent and IdCliente are nullable, so a missing link is null rather than 0.
        /// </summary>
        public int? IdParent { get; set; }
        public int? IdCliente { get; set; }
        public double? ValorLocalizacao { get; set; }
        public bool Restringir { get; set; }
        public string TipoAtividade { get; set; }
        public bool Ativo { get; set; }
        public int? NumOcupanteFixos { get; set; }
        public int? NumOcupanteFlutuantes { get; set; }
        public double? AreaLimatizadaTotal { get; set; }
        public double? CargaTermica { get; set; }

        /// <summary>
        /// Serialization skips this label. Tag "L1" and description "Sala" give "L1 - Sala".
        /// </summary>
        [JsonIgnore]
        public string TagDescricaoConcatenada => $"{TagLocalizacao} - {DescricaoLocalizacao}";

        #endregion
    }
}
