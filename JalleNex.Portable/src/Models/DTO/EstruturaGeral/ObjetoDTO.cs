/*
 * Holds one maintenance-object record as a Request-derived property bag. It combines a required
 * location id, optional family, supplier and plan links, nullable dates and values, and a block of
 * free-text technical fields. A computed tag-plus-description label is marked so that Newtonsoft
 * leaves it out of serialization.
 */
using System;
using Newtonsoft.Json;
using JalleNex.Portable.Models.Api;

namespace JalleNex.Portable.Models.DTO.EstruturaGeral
{
    public class ObjetoDTO : Request
    {
        #region Propriedades

        public int IdObjetoManutencao { get; set; }
        public string TagObjetoManutencao { get; set; }
        public string DescricaoObjetoManutencao { get; set; }
        /// <summary>
        /// The location link is a non-nullable int, so an unset value is 0, unlike the nullable
        /// family and supplier ids.
        /// </summary>
        public int LocalizacaoIdLocalizacao { get; set; }
        public int? FamiliaObjetoManutencaoIdFamObjMan { get; set; }
        public int? FornecedoresIdFornecedor { get; set; }
        public string LocalizFisicaObjetoManutencao { get; set; }
        public string ModelObjetoManutencao { get; set; }
        public string NumSerieObjetoManutencao { get; set; }
        /// <summary>
        /// Fabrication and warranty dates are nullable, so either may be missing.
        /// </summary>
        public DateTime? DataFabricacaoObjetoManutencao { get; set; }
        public DateTime? GarantiaObjetoManutencao { get; set; }
        public string NumPatrimonioObjetoManutencao { get; set; }
        public string DadosTecnicoObjetoManutencao { get; set; }
        public bool AtivoObjetoManutencao { get; set; }
        public double? ValorObjetoManutencao { get; set; }
        public int? IdPlanoPreventivo { get; set; }

        /// <summary>
        /// These technical fields are all plain strings, even the heights and voltages, so no unit
        /// or numeric check applies to them.
        /// </summary>
        public string Gas { get; set; }
        public string ComprimentoCamRolamento { get; set; }
        public string TipoCamRolamento { get; set; }
        public string TipoTrilho { get; set; }
        public string TipoAfLongi { get; set; }
        public string TipoAfTrans { get; set; }
        public string TipoComando { get; set; }
        public string TensaoServico { get; set; }
        public string TensaoComando { get; set; }
        public string AlturaElevacao { get; set; }
        public string AlturaObj { get; set; }
        public string AreaAtendida { get; set; }
        public double? CargaTermica { get; set; }

        /// <summary>
        /// "OBJ1" and "Motor" give "OBJ1 - Motor"; a null part is rendered as empty.
        /// </summary>
        [JsonIgnore]
        public string TagDescricaoConcatenada => $"{TagObjetoManutencao} - {DescricaoObjetoManutencao}";

        #endregion
    }
}
