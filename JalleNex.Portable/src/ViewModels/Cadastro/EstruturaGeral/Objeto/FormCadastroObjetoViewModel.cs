/*
 * Backs an object registration screen: it holds one ObjetoDTO and exposes three commands, each
 * pushing a modal page over the application's main page. One command opens the editing form with
 * the object and the list view model given at construction. The other two build a Request from the
 * object's IdObjetoManutencao with type "O" and open the service-order history or the file list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral.Objeto;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Objeto
{
    public class FormCadastroObjetoViewModel : BaseViewModel
    {
        private ObjetoDTO objeto;
        /// <summary>
        /// Kept only to hand on to the editing form opened by CadastroCommand.
        /// </summary>
        private ListaEstruturaGeralViewModel _listaEstruturaGeralViewModel;

        public ObjetoDTO Objeto
        {
            get { return objeto; }

            set
            {
                // Notifies only when a different instance is assigned, so re-setting the same
                // object does not refresh bindings.
                if (objeto != value)
                {
                    objeto = value;
                    OnPropertyChanged(nameof(Objeto));
                }
            }
        }

        public FormCadastroObjetoViewModel(ObjetoDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel) : base(null)
        {
            Objeto = model;
            _listaEstruturaGeralViewModel = listaEstruturaGeralViewModel;
            Title = Util.TextObj;
        }

        /// <summary>
        /// Being expression-bodied, each read of this property builds a new Command.
        /// </summary>
        public ICommand CadastroCommand => new Command(async () =>
        {
            await Application.Current.MainPage.Navigation.PushModalAsync(new FormObjeto(Objeto, _listaEstruturaGeralViewModel));
        });

        public ICommand HistorioOSCommand => new Command(async () =>
        {
            var request = new Request();
            request.Id = Objeto.IdObjetoManutencao;
            request.Tipo = "O";
            await Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(new ListaHistorioOS(request));
        });

        public ICommand ArquivoCommand => new Command(async () =>
        {
            var request = new Request();
            request.Id = Objeto.IdObjetoManutencao;
            request.Tipo = "O";

            await Application.Current.MainPage.Navigation.PushModalAsync(new ListaArquivos(request));
        });
    }
}
