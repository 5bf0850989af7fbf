/*
 * Carries one account record as plain settable properties with no logic. Most numeric and date
 * fields are nullable, so an unset value stays null, while IdConta, Padrao and GerarBoleto are
 * non-nullable and default to 0 or false.
 */
namespace JalleNex.Portable.Models.DTO.Financeiro
{
    public class ContaDTO
    {
        public int IdConta { get; set; }
        public string TipoConta { get; set; }
        public string NomeConta { get; set; }
        /// <summary>
        /// Balances are double?, so a missing balance is null rather than 0.
        /// </summary>
        public double? SaldoAtual { get; set; }
        public double? SaldoInicial { get; set; }
        public System.DateTime? DataUltimaMovimentacao { get; set; }
        public System.DateTime? DataSaldo { get; set; }
        public string NumeroConta { get; set; }
        public string NumeroAgencia { get; set; }
        /// <summary>
        /// Non-nullable, so it is false whenever it is never set.
        /// </summary>
        public bool Padrao { get; set; }
        public int? IdBanco { get; set; }
        public string BandeiraCartao { get; set; }
        public int? QuatroNumCartao { get; set; }
        public int? ContaPagamento { get; set; }
        public int? IdMeioRecebimento { get; set; }
        public string JuridicaFisica { get; set; }
        public string Carteira { get; set; }
        public string VariacaoCarteiraPadrao { get; set; }
        public int? TipoDocumento { get; set; }
        public int? TipoCarteiraPadrao { get; set; }
        public int? TipoFormaCadastramento { get; set; }
        public string CodigoTransmissao { get; set; }
        public string CodigoBeneficiario { get; set; }
        public string InstrucaoBoleto { get; set; }
        /// <summary>
        /// Like Padrao, this defaults to false when never set.
        /// </summary>
        public bool GerarBoleto { get; set; }
        public int? IdCnab { get; set; }
        public int? IdCarteira { get; set; }
        public int? IdModalidadeCarteira { get; set; }
        public int? ClienteDv { get; set; }
        public int? CodCedente { get; set; }
        /// <summary>
        /// A separate int? property from the string CodigoTransmissao above; setting one does not
        /// change the other.
        /// </summary>
        public int? CodigoTransmissao1 { get; set; }
        public string Convenio { get; set; }
        public string CodConvenio { get; set; }
        public int? UltimaRemessa { get; set; }
        public int? CodClientePsk { get; set; }
        public int? CodCliente { get; set; }
        public int? PostoByte { get; set; }
        /// <summary>
        /// JurosMulta and JurosMora are double?, while CobrarMulta and CobrarMora further down are
        /// strings, so the amounts and those string fields are set independently.
        /// </summary>
        public double? JurosMulta { get; set; }
        public double? JurosMora { get; set; }
        public int? DiasJuros { get; set; }
        public string Aceite { get; set; }
        public int? IdEspecieDoc { get; set; }
        public int? IdProtestar { get; set; }
        public int? DiasProtestoBaixa { get; set; }
        /// <summary>
        /// UltimoBoleto is a string, unlike the int? UltimaRemessa above.
        /// </summary>
        public string UltimoBoleto { get; set; }
        public int? Instrucoes { get; set; }
        public int? Versaolayout { get; set; }
        public int? IdAmbiente { get; set; }
        public int? TipoImpressaoBoleto { get; set; }
        public string OperacaoConta { get; set; }
        public string CobrarMulta { get; set; }
        public string CobrarMora { get; set; }
        public string LinhaTres { get; set; }
        public string LinhaQuatro { get; set; }
        public string Pagavel { get; set; }
        public string Demonstrativo { get; set; }
        /// <summary>
        /// Demonstrativo and Demonstrativo2 are two independent strings.
        /// </summary>
        public string Demonstrativo2 { get; set; }
    }
}
