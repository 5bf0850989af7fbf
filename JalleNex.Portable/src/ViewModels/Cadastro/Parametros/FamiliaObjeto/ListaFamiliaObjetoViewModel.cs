/*
 * Backs a paged list of object-family records fetched from the /v1/familiaobjeto API, and the
 * actions on them. The constructor starts loading the first page, and LoadMoreDataCommand fetches
 * the following pages when IsBusy is clear. The fields start and Carregando track the next page
 * number and whether more pages remain. Picking a row through SelectItem opens a popup whose
 * buttons either open FamiliaObjeto's form for editing or delete the record on the server. The
 * popup is kept in a field so that the button handlers can close it.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.Parametros;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Cadastro.Parametros.FamiliaObjeto;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Syncfusion.XForms.PopupLayout;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Cadastro.Parametros.FamiliaObjeto
{
    public partial class ListaFamiliaObjetoViewModel : BaseViewModel
    {

        public ObservableRangeCollection<FamiliaObjetoDTO> FamiliaObjetos { get; }

        private SfPopupLayout popupLayout;

		#region Selecionar Item da lista
		public FamiliaObjetoDTO selectItem { get; set; }
        public FamiliaObjetoDTO SelectItem
        {
            get { return selectItem; }
            set
            {
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged("SelectItem");

                    // Runs only when the value changes. When the handlers clear the selection to
                    // null, this runs again but OpcoesSelecao returns at once.
                    OpcoesSelecao();
                }
            }
        }
        #endregion

        #region para carregamento paginado
        public bool Carregando = true;
        /// <summary>
        /// Page number of the next request, starting at 1 and advanced after each fetch that does
        /// not throw.
        /// </summary>
        public int start = 1;
        #endregion

        #region Mensagem na tela 
        public string msg = "** Aguarde Carregando **";
        public string Msg
        {
            get { return msg; }
            set
            {
                if (msg != value)
                {
                    msg = value;
                    OnPropertyChanged("Msg");
                }
            }
        }
        #endregion

        #region comando ao clicar novo
        public ICommand AdicionarCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // A new record starts active; the same form is used for editing and receives
                    // this view model.
                    FamiliaObjetoDTO familiaObjeto = new FamiliaObjetoDTO();
                    familiaObjeto.Ativo = true;
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormFamiliaObjeto(familiaObjeto, this));
                });
            }
        }
        #endregion

        public ListaFamiliaObjetoViewModel() : base(null)
        {
            FamiliaObjetos = new ObservableRangeCollection<FamiliaObjetoDTO>();
            Title = Util.TexFamiliaObj;
            IsBusy = true;
            // Not awaited, so the constructor returns before the first page arrives; IsBusy stays
            // set until CarregaDados finishes.
            CarregaDados();
        }

        public ICommand LoadMoreDataCommand
        {
            get
            {
                return new Command(async () => await CarregarMaisDados());
            }
        }
        #region metodos para listar familia de objetos
        public async Task CarregarMaisDados()
        {
            // Skips the request while another load is running, so repeated load-more triggers
            // don't fetch the same page twice.
            if (!IsBusy) 
            {
                IsBusy = true;
                await CarregaDados();
                IsBusy = false;
            }
        }

        public async Task CarregaDados()
        {
            try
            {
                // Once loading has been marked finished, further calls return without a request.
                if (!Carregando)
                    return;

                // For example, with start at 2 this asks for the second page of App.limit rows.
                string query = string.Format("?paginacao=true&pageNumber={0}&pageSize={1}", start, App.limit);
                ApiService<FamiliaObjetoDTO> consulta = new ApiService<FamiliaObjetoDTO>("/v1/familiaobjeto");

                var lista = await consulta.GetAllAsync(query);

                // The empty message appears only when nothing is shown yet and the server reports
                // no rows at all; loading then stops for good.
                if (FamiliaObjetos.Count <= 0 && lista.TotalCount <= 0)
                {
                    Msg = "** Nenhum Registro Encontrado **";
                    OnPropertyChanged("Msg");

                    Carregando = false;
                    IsBusy = false;
                    return;
                }

                if (lista.TotalCount == FamiliaObjetos.Count)
                    Carregando = false;

                start = start + 1;
                FamiliaObjetos.AddRange(lista.Data);
            }
            catch (Exception e)
            {
                // A failed request leaves start unchanged, so the next load-more asks for the same
                // page again.
                IsBusy = false;
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }
        #endregion

        /// <summary>
        /// Options of the selected row: edit it in the form, or delete it on the server.
        /// </summary>
        private void OpcoesSelecao()
        {
            // Copied to a local because both handlers clear SelectItem before they use the row.
            var item = SelectItem;
            if (item == null)
                return;
            Button botaoAlterar = new Button() { Text = "Alterar" };
            botaoAlterar.Clicked += async (s, a) =>
            {
                popupLayout.IsOpen = false;
                // Clearing the selection lets the same row be picked again later.
                SelectItem = null;
                await Application.Current.MainPage.Navigation.PushModalAsync(new FormFamiliaObjeto(item, this));
            };
            Button botaoExcluir = new Button() { Text = "Excluir", TextColor = Color.FromHex(Helpers.Constants.COR_ERROR) };
            botaoExcluir.Clicked += async (s, a) =>
            {
                popupLayout.IsOpen = false;
                SelectItem = null;
                var resultado = await new ApiService<FamiliaObjetoDTO>("/v1/familiaobjeto").DeleteAsync(item.IdFamObjMan);
                Util.RetornaMsg(resultado.Message, resultado.IsSuccess ? 1 : 2, 3);
                // The row leaves the list only after the server reports success.
                if (resultado.IsSuccess)
                    FamiliaObjetos.Remove(item);
            };
            popupLayout = Util.RetornoPopup("Selecione a Opção Abaixo:", new List<object> { botaoAlterar, botaoExcluir });
            popupLayout.IsOpen = true;
        }
    }
}
