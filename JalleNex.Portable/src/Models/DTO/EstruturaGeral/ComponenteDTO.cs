/*
 * Holds one component record as a Request-derived property bag, adding a display label that is
 * built from the code and description and kept out of JSON.
 */
using Newtonsoft.Json;
using JalleNex.Portable.Models.Api;

namespace JalleNex.Portable.Models.DTO.EstruturaGeral
{
    public class ComponenteDTO : Request
    {
        #region Propriedades

        public int IdComponentes { get; set; }
        /// <summary>
        /// The link to ObjetoManutencao is a required int, while the family, supplier and plan
        /// links are nullable.
        /// </summary>
        public int ObjetoManutencaoIdObjetoManutencao { get; set; }
        public int? FamiliaComponentesIdFamComp { get; set; }
        public int? FornecedoresIdFornecedor { get; set; }
        public string CodigoComponentes { get; set; }
        public string DescricaoComponentes { get; set; }
        public string MarcaComponentes { get; set; }
        public string ModeloComponentes { get; set; }
        public string NumSerieComponentes { get; set; }
        public string PotenciaComponentes { get; set; }
        public string PressaoComponentes { get; set; }
        public string CorrenteComponentes { get; set; }
        public string TensaoComponentes { get; set; }
        public string VazaoComponentes { get; set; }
        public string DadosTecnicoComponentes { get; set; }
        public bool AtivoComponente { get; set; }
        public int? IdPlanoPreventivo { get; set; }

        /// <summary>
        /// Newtonsoft skips this computed label when serializing. "C1" and "Bomba" give "C1 -
        /// Bomba", and a null part becomes empty text.
        /// </summary>
        [JsonIgnore]
        public string TagDescricaoConcatenada => $"{CodigoComponentes} - {DescricaoComponentes}";

        #endregion
    }
}
