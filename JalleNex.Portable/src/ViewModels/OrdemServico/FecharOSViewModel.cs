using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Outros;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Closes one OS (FormFecharOS): date, activities executed and the optional signatures.
    /// </summary>
    public class FecharOSViewModel : AssinaturaFechamentoViewModel
    {
        /// <summary>
        /// The form works on a copy, so the list's row keeps its state until the close succeeds.
        /// </summary>
        public FecharOSViewModel(OSInfo parametros, OrdemServicoViewModel ViewModelOS, FiltrarOSQRCodeViewModel ViewModelQR)
            : base(new OSInfo
            {
                id_ordem_servico = parametros.id_ordem_servico,
                id_num_os = parametros.id_num_os,
                descricao = parametros.descricao,
                id_cliente = parametros.id_cliente,
                tipo_ordem_servico = parametros.tipo_ordem_servico,
                qtdeAtividade = parametros.qtdeAtividade
            })
        {
            _ViewModelOS = ViewModelOS;
            _ViewModelQR = ViewModelQR;
            Opcao_preventiva = parametros.tipo_ordem_servico == "P" || parametros.qtdeAtividade > 0;
        }

        protected override Task Salvar() =>
            SalvaAssinaturaFechamento(new List<int> { OrdemServico.id_ordem_servico }, true, false, false);
    }
}
