/*
 * Closes a batch of OS by passing the whole id list to the inherited SalvaAssinaturaFechamento.
 * The two list view models are stored in base fields, and a null id list becomes an empty one.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Outros;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Closes, and optionally signs, the OS selected on the list (FormFecharLote); the list is
    /// reloaded afterwards.
    /// </summary>
    public class FecharAssinarLoteOSViewModel : AssinaturaFechamentoViewModel
    {
        readonly List<int> _Ids_OS;
        readonly bool _fecharTudo;

        public FecharAssinarLoteOSViewModel(OSInfo parametros, OrdemServicoViewModel ViewModelOS, FiltrarOSQRCodeViewModel ViewModelQR, List<int> Ids_OS, bool fecharTudo)
            : base(parametros)
        {
            _ViewModelOS = ViewModelOS;
            _ViewModelQR = ViewModelQR;
            _Ids_OS = Ids_OS ?? new List<int>();
            _fecharTudo = fecharTudo;
            // An empty descricao is replaced by the batch size; for example, three ids give "3".
            if (string.IsNullOrEmpty(OrdemServico.descricao))
                OrdemServico.descricao = _Ids_OS.Count.ToString();
        }

        protected override Task Salvar() => SalvaAssinaturaFechamento(_Ids_OS, true, _fecharTudo, true);
    }
}
