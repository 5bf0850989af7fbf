using JalleNex.Portable.Models;
using SignaturePad.Forms;
using System.Windows.Input;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Assinatura do técnico da O.S: a do supervisor, na pasta "Tecnico" (tipo "T" no envio).
    /// </summary>
    public class AssinarTecnicoViewModel : AssinarSupervisorViewModel
    {
        public AssinarTecnicoViewModel(OSInfo model) : base(model, "Tecnico", "T") { }

        public SignaturePadView SignaturePadViewTecnico
        {
            get => SignaturePadViewSupervisor;
            set => SignaturePadViewSupervisor = value;
        }

        public ICommand TecnicoSignatureCompletedCommand => SupervisorSignatureCompletedCommand;
    }
}
