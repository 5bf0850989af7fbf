/*
 * Carries one supplier record as plain properties: names, a CNPJ field and tax registrations,
 * address, phones, site, email, a registration type, an optional municipality id and notes.
 */
namespace JalleNex.Portable.Models.DTO.Parametros
{
    public class FornecedoresDTO
    {
        #region Propriedades

        public int IdFornecedor { get; set; }
        public string NomeFornecedor { get; set; }
        public string NomeFantasiaFornecedor { get; set; }
        public string CnpjFornecedor { get; set; }
        public string InscSuframa { get; set; }
        public string InscEstadual { get; set; }
        public string InscMunicipal { get; set; }
        public string EndFornecedor { get; set; }
        public string NumFornecedor { get; set; }
        public string ComplFornecedor { get; set; }
        public string BairroFornecedor { get; set; }
        public string CepFornecedor { get; set; }
        public string Telefone1Fornecedor { get; set; }
        public string Telefone2Fornecedor { get; set; }
        public string SiteFornecedor { get; set; }
        public string EmailFornecedor { get; set; }
        public string TipoCadastro { get; set; }
        /// <summary>
        /// IdMunicipio is nullable, so a supplier can exist without a municipality link.
        /// </summary>
        public int? IdMunicipio { get; set; }
        public string ObservacaoFornecedor { get; set; }
        /// <summary>
        /// Ativo is bool?, so null is a third state that is distinct from both true and false.
        /// </summary>
        public bool? Ativo { get; set; }

        #endregion
    }
}
