/*
 * Bundles nineteen lists into one object, one list per record type, with no logic of its own.
 */
using System.Collections.Generic;

namespace JalleNex.Portable.Models
{
    public class InfoCadastroLocal
    {
        /// <summary>
        /// None of the lists has an initializer, so each is null until assigned; code reading them
        /// must handle null as well as an empty list.
        /// </summary>
        public List<FuncionarioInfo> funcionario { get; set; }
        public List<TipoServicoInfo> tiposervico { get; set; }
        public List<TipoFalhaInfo> tipofalha { get; set; }
        public List<InstrucaoTrabalhoInfo> instrucaotrabalho { get; set; }
        public List<EspecialidadeInfo> especialidade { get; set; }
        /// <summary>
        /// Each getter returns the stored list instance itself, so changes made through a returned
        /// list are seen by every holder of this object.
        /// </summary>
        public List<ClienteInfo> cliente { get; set; }
        public List<LocalizacaoInfo> localizacao { get; set; }
        public List<ObjetoInfo> objeto { get; set; }
        public List<ComponenteInfo> componente { get; set; }
        public List<PecaInfo> peca { get; set; }
        public List<DefeitoInfo> defeito { get; set; }
        public List<CausaInfo> causa { get; set; }
        public List<SolucaoInfo> solucao { get; set; }
        public List<RecursoInfo> recurso { get; set; }
        public List<ArtInfo> art { get; set; }
        public List<ContaInfo> contas { get; set; }
        public List<ContratoInfo> contrato { get; set; }
        public List<FormaPagamentoInfo> formapagamento { get; set; }
        public List<ContadorInfo> contadores { get; set; }
    }
}
