/*
 * Backs a component detail screen by holding one ComponenteDTO and the list view model it came
 * from, and exposing commands that each open a modal page. The edit command hands both objects to
 * FormComponente, while the history and file commands pass only the component's IdComponentes in a
 * Request tagged "C".
 */
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral;
using JalleNex.Portable.ViewModels.Base;
using System.Windows.Input;
using Xamarin.Forms;
using JalleNex.Portable.Controls;

namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Componente
{
    public class FormCadastroComponenteViewModel : BaseViewModel
    {
        private ComponenteDTO componente;
        /// <summary>
        /// Kept only to be forwarded to FormComponente, so the edit page gets this same list view
        /// model instance.
        /// </summary>
        private ListaEstruturaGeralViewModel _listaEstruturaGeralViewModel;
        public ComponenteDTO Componente
        {
            get => componente;
            set
            {
                // Skips OnPropertyChanged when the same value is assigned again.
                if (componente != value)
                {
                    componente = value;
                    OnPropertyChanged();
                }
            }
        }

        public ICommand CadastroCommand
        {
            get
            {
                // Each get builds a new Command, and its lambda reads Componente only when it
                // runs, so it sees later reassignments.
                return new Command(async () =>
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormComponente(Componente, _listaEstruturaGeralViewModel));
                });
            }
        }

        public ICommand HistorioOSCommand
        {
            get
            {
                return new Command(async () =>
                {
                    Request obj = new Request();
                    // Throws NullReferenceException if Componente is null when the command runs.
                    obj.Id = Componente.IdComponentes;
                    obj.Tipo = "C";
                    await Application.Current.MainPage.Navigation.PushModalAsync(new ListaHistorioOS(obj));
                });
            }
        }

        public ICommand ArquivoCommand
        {
            get
            {
                return new Command(async () =>
                {
                    Request obj = new Request();
                    obj.Id = Componente.IdComponentes;
                    obj.Tipo = "C";
                    await Application.Current.MainPage.Navigation.PushModalAsync(new ListaArquivos(obj));
                });
            }
        }

        public FormCadastroComponenteViewModel(ComponenteDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel) : base(null)
        {
            Componente = model;
            _listaEstruturaGeralViewModel = listaEstruturaGeralViewModel;
            // The title comes from Util.TextComp, not from the model.
            Title = Util.TextComp;
        }
    }
}
