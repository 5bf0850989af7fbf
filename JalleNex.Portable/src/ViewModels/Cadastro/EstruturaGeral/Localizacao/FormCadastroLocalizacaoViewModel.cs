/*
 * Backs a location detail screen: it holds one LocalizacaoDTO, raises a change notification when
 * it is replaced, and exposes three commands that push modal pages onto the current main page's
 * navigation stack. The edit command passes the location and the list view model to
 * FormLocalizacao. The history and files commands send a Request built from the location id.
 */
namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Localizacao
{
    using System;
    using System.Windows.Input;
    using JalleNex.Portable.ViewModels.Base;
    using JalleNex.Portable.Models.DTO.EstruturaGeral;
    using Xamarin.Forms;
    using JalleNex.Portable.Views.Cadastro.EstuturaGeral.Localizacao;
    using JalleNex.Portable.Views.Cadastro.EstuturaGeral;
    using JalleNex.Portable.Controls;

    using JalleNex.Portable.Models.Api;


    public class FormCadastroLocalizacaoViewModel : BaseViewModel
    {

        private LocalizacaoDTO localizacao;
        public LocalizacaoDTO Localizacao
        {
            get { return localizacao; }
            set
            {
                // This is a reference comparison, so assigning the same instance again raises no
                // PropertyChanged.
                if (localizacao != value)
                {
                    localizacao = value;
                    OnPropertyChanged("Localizacao");
                }
            }
        }

        ListaEstruturaGeralViewModel _listaEstruturaGeralViewModel;
        /// <summary>
        /// This is expression-bodied, so each read of the property returns a new Command instance.
        /// </summary>
        public ICommand CadastroCommand => new Command(async () => await Application.Current.MainPage.Navigation.PushModalAsync(new FormLocalizacao(Localizacao, _listaEstruturaGeralViewModel)));

        public ICommand HistorioOSCommand => new Command(async () => {
            var rQ = new Request();
            // Reads Localizacao when the command runs, not when it is created.
            rQ.Id = Localizacao.IdLocalizacao;
            // The history and files requests both use type "L".
            rQ.Tipo = "L";
            await Application.Current.MainPage.Navigation.PushModalAsync(new ListaHistorioOS(rQ));

        });

        public ICommand ArquivoCommand => new Command(async () => {
            var rQ = new Request();
            rQ.Id = Localizacao.IdLocalizacao;
            rQ.Tipo = "L";
            await Application.Current.MainPage.Navigation.PushModalAsync(new ListaArquivos(rQ));

        });

        public FormCadastroLocalizacaoViewModel(LocalizacaoDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel) : base(null)
        {
            Localizacao = model;
            _listaEstruturaGeralViewModel = listaEstruturaGeralViewModel;
            Title = Util.TextLoc;
        }
    }
}
