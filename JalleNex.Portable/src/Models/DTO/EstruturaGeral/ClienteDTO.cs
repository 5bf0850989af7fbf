/*
 * Holds one customer record as a plain property bag that derives from Request and has no logic of
 * its own. It carries identity and registration dates, tax registrations, address and contact
 * data, and flags and optional links to other records.
 */
using System;
using JalleNex.Portable.Models.Api;

namespace JalleNex.Portable.Models.DTO.EstruturaGeral
{
    public class ClienteDTO : Request
    {
        #region Propriedades

        public int IdClientes { get; set; }
        public string RazaoSocial { get; set; }
        public string NomeFantasia { get; set; }
        public string TipoCliente { get; set; }
        /// <summary>
        /// ClienteDesde and DataCadastro are non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ClienteDesde { get; set; }
        public DateTime DataCadastro { get; set; }
        public string InscSuframa { get; set; }
        public string InscEstadual { get; set; }
        public string InscMunicipal { get; set; }
        public string CnpjCpf { get; set; }
        public string Cep { get; set; }
        public string Endereco { get; set; }
        public string NumCliente { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Telefone1 { get; set; }
        public string Telefone2 { get; set; }
        public string EmailCliente { get; set; }
        public bool Restringir { get; set; }
        /// <summary>
        /// IdMunicipio, IdEmpresa, IdVendedor, Sla and IdTime are nullable ints, so an absent value
        /// is null and not 0 as with IdClientes.
        /// </summary>
        public int? IdMunicipio { get; set; }
        public string TipoContribuinte { get; set; }
        public int? IdEmpresa { get; set; }
        public string CanalVenda { get; set; }
        public string StatusCliente { get; set; }
        public int? IdVendedor { get; set; }
        public string CodCliente { get; set; }
        public bool EnviaEmailConclOs { get; set; }
        public int? Sla { get; set; }
        public int? IdTime { get; set; }
        public string Observacao { get; set; }
        public bool ClienteNfe { get; set; }

        #endregion
    }
}
