using JalleNex.Portable.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Signs the OS selected on the list (FormAssinarLote) with one pair of signatures.
    /// </summary>
    public class AssinarLoteViewModel : AssinaturaFechamentoViewModel
    {
        readonly List<int> _Ids_os;

        public AssinarLoteViewModel(OSInfo model, List<int> Ids_os, ObservableRangeCollection<OSInfo> ordemServicos) : base(model)
        {
            _Ids_os = Ids_os ?? new List<int>();
            if (string.IsNullOrEmpty(OrdemServico.descricao))
                OrdemServico.descricao = _Ids_os.Count.ToString();
            // Signing is what this form is for: the pads are shown without the "Assinar O.S" switch.
            OpcaoTextAssinar = false;
            Opcoes_assinatura = true;
            IsBusy = false;
        }

        protected override Task Salvar() => SalvaAssinaturaFechamento(_Ids_os, false, false, false);
    }
}
