/*
 * Loads supplier records page by page from the "/v1/fornecedores" service into an observable
 * collection, and opens a popup with edit and delete options whenever a row is selected. The
 * constructor starts the first page load without awaiting it. Further pages come through
 * LoadMoreDataCommand, where IsBusy blocks overlapping loads, while the start counter and the
 * Carregando flag track paging. The SelectItem setter is what triggers the popup, so the popup
 * buttons clear the selection before acting.
 */
using System;
using System.Collections.Generic;
using JalleNex.Portable.ViewModels.Base;
using System.Windows.Input;
using JalleNex.Portable.Models.DTO.Parametros;
using Xamarin.Forms;
using System.Threading.Tasks;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.CommunityToolkit.ObjectModel;
using Syncfusion.XForms.PopupLayout;
using JalleNex.Portable.Views.Cadastro.Parametros.Fornecedor;

namespace JalleNex.Portable.ViewModels.Cadastro.Parametros.Fornecedor
{
    public partial class ListaFornecedorViewModel : BaseViewModel
    {
        private SfPopupLayout popupLayout;
        public ObservableRangeCollection<FornecedoresDTO> Fornecedores { get; }
        public FornecedoresDTO selectItem { get; set; }
        public FornecedoresDTO SelectItem
        {
            get { return selectItem; }
            set
            {
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged("SelectItem");
                    // This runs on every change, including a reset to null; OpcoesSelecao returns
                    // early on null, so clearing the selection never reopens the popup.
                    OpcoesSelecao();
                }
            }
        }

        public string msg = "** Aguarde Carregando **";
        public string Msg
        {
            get
            {
                return msg;
            }
            set
            {
                if (msg != value)
                {
                    msg = value;
                    OnPropertyChanged("Msg");
                }
            }
        }

        public ICommand AdicionarCommand
        {
            get
            {
                return new Command(async () =>
                {
                    FornecedoresDTO fornecedor = new FornecedoresDTO();
                    fornecedor.Ativo = true;
                    // The form gets an active new supplier and this view model, presumably so it
                    // can reach the list afterwards.
                    await App.Current.MainPage.Navigation.PushModalAsync(new FormFornecedor(fornecedor, this));
                });
            }
        }

        public ListaFornecedorViewModel() : base()
        {
            Fornecedores = new ObservableRangeCollection<FornecedoresDTO>();
            IsBusy = true;
            // This call is not awaited; because IsBusy was set true first, load-more requests are
            // ignored until the finally block in CarregaDados clears it.
            CarregaDados();
        }

        public ICommand LoadMoreDataCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await CarregarMaisDados();
                });
            }
        }

        public bool Carregando = true;
        public int start = 1;
        public async Task CarregarMaisDados()
        {
            // A flag guard rather than a lock: this relies on the commands being invoked on the UI
            // thread.
            if (IsBusy)
                return;
            IsBusy = true;
            await CarregaDados();
            IsBusy = false;
        }

        public async Task CarregaDados()
        {
            try
            {
                if (Carregando)
                {
                    // With start = 1 and App.limit = 20 this gives
                    // "?paginacao=true&pageNumber=1&pageSize=20".
                    var uri = string.Format("?paginacao=true&pageNumber={0}&pageSize={1}", start, App.limit);
                    ApiService<FornecedoresDTO> api = new ApiService<FornecedoresDTO>("/v1/fornecedores");
                    var response = await api.GetAllAsync(uri);
                    // This matches only when nothing is held yet and the server reports zero
                    // records; it shows the empty message and stops all later loads.
                    if (Fornecedores.Count <= 0 && response.TotalCount <= 0)
                    {
                        Msg = "** Nenhum Registro Encontrado **";
                        OnPropertyChanged("Msg");
                        Carregando = false;
                        IsBusy = false;
                        return;
                    }
                    // This compares the server total with the count held before this page is
                    // appended.
                    if (response.TotalCount == Fornecedores.Count)
                    {
                        Carregando = false;
                    }
                    // The page number advances only after a response that passed the empty check.
                    start = start + 1;
                    Fornecedores.AddRange(response.Data);

                }
            }
            catch (Exception err)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + err.Message, 3, 3);
            }
            finally
            {
                // This runs on every path, including the early return, so IsBusy always ends
                // false.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Options of the selected row: edit it in the form, or delete it on the server.
        /// </summary>
        private void OpcoesSelecao()
        {
            // A local copy keeps the row for the button handlers after they reset SelectItem to
            // null.
            var item = SelectItem;
            if (item == null)
                return;
            Button botaoAlterar = new Button() { Text = "Alterar" };
            botaoAlterar.Clicked += async (s, a) =>
            {
                // popupLayout holds the popup most recently created below, which is the one these
                // buttons sit in.
                popupLayout.IsOpen = false;
                SelectItem = null;
                await Application.Current.MainPage.Navigation.PushModalAsync(new FormFornecedor(item, this));
            };
            Button botaoExcluir = new Button() { Text = "Excluir", TextColor = Color.FromHex(Helpers.Constants.COR_ERROR) };
            botaoExcluir.Clicked += async (s, a) =>
            {
                popupLayout.IsOpen = false;
                SelectItem = null;
                var resultado = await new ApiService<FornecedoresDTO>("/v1/fornecedores").DeleteAsync(item.IdFornecedor);
                Util.RetornaMsg(resultado.Message, resultado.IsSuccess ? 1 : 2, 3);
                // The row leaves the list only when the server confirms the delete; on failure
                // only the message is shown.
                if (resultado.IsSuccess)
                    Fornecedores.Remove(item);
            };
            popupLayout = Util.RetornoPopup("Selecione a Opção Abaixo:", new List<object> { botaoAlterar, botaoExcluir });
            popupLayout.IsOpen = true;
        }
    }
}
