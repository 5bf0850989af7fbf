using JalleNex.Portable.Models;
using SignaturePad.Forms;
using System.Windows.Input;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Assinatura do responsável local da O.S: a do supervisor, na pasta "Responsavel" (tipo "R" no envio).
    /// </summary>
    public class AssinarRespLocalViewModel : AssinarSupervisorViewModel
    {
        public AssinarRespLocalViewModel(OSInfo model) : base(model, "Responsavel", "R") { }

        public SignaturePadView SignaturePadViewResponsavel
        {
            get => SignaturePadViewSupervisor;
            set => SignaturePadViewSupervisor = value;
        }

        public ICommand ResponsavelSignatureCompletedCommand => SupervisorSignatureCompletedCommand;
    }
}
