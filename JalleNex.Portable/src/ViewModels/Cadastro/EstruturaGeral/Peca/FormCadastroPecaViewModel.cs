/*
 * Backs the detail screen for one part (peca). It keeps the part DTO and the list view model
 * passed in by the caller, and each command pushes a modal page on top of the app's main page. The
 * edit command passes both objects on to the form page. The history and files commands instead
 * build a request from the part's id, tagged with type "P". Each read of a command property builds
 * a new Command instance.
 */
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral.Peca;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Peca
{
    public class FormCadastroPecaViewModel : BaseViewModel
    {
        private PecaDTO peca;
        private ListaEstruturaGeralViewModel _listaEstruturaGeralViewModel;
        public PecaDTO Peca
        {
            get => peca;
            set
            {
                if (peca != value)
                {
                    peca = value;
                    OnPropertyChanged("Peca");
                }
            }
        }
        public ICommand CadastroCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // FormPeca gets the same Peca and list view model references held here, so
                    // whatever it changes on them is seen through this view model too.
                    await App.Current.MainPage.Navigation.PushModalAsync(new FormPeca(Peca, _listaEstruturaGeralViewModel));
                });
            }
        }

        public ICommand HistorioOSCommand
        {
            get
            {
                return new Command(async () =>
                {
                    var request = new Request();
                    // Peca is dereferenced only when the command runs, so a null Peca throws at
                    // that point rather than at construction.
                    request.Id = Peca.IdPecas;
                    request.Tipo = "P";
                    await App.Current.MainPage.Navigation.PushModalAsync(new ListaHistorioOS(request));
                });
            }
        }
        public ICommand ArquivoCommand
        {
            get
            {
                return new Command(async () =>
                {
                    var request = new Request();
                    request.Id = Peca.IdPecas;
                    request.Tipo = "P";
                    await App.Current.MainPage.Navigation.PushModalAsync(new ListaArquivos(request));
                });
            }
        }
        /// <summary>
        /// The list view model may be passed as null.
        /// </summary>
        public FormCadastroPecaViewModel(PecaDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel) : base(null)
        {
            Peca = model;
            _listaEstruturaGeralViewModel = listaEstruturaGeralViewModel;
        }
    }
}
