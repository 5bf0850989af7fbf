/*
 * Shows clients in pages fetched from the /v1/cliente API. Selecting a client opens a popup that
 * offers editing or deletion. The constructor starts the first page load. Later pages come through
 * LoadMoreDataCommand, which the IsBusy flag guards against overlapping requests. The start and
 * Carregando fields hold the paging state between calls: the next page number, and whether more
 * pages may exist. Deletion removes the client from the local list only after the API reports
 * success.
 */
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Views.Cadastro.Parametros.Cliente;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Plugin.Connectivity;

namespace JalleNex.Portable.ViewModels.Cadastro.Parametros.Cliente
{
    public class ListaClienteViewModel : BaseViewModel
    {
        public ObservableRangeCollection<ClienteDTO> Clientes { get; }
        /// <summary>
        /// A fresh popup is built on every selection, and this field holds the latest one so its
        /// buttons can close it.
        /// </summary>
        private Syncfusion.XForms.PopupLayout.SfPopupLayout popupLayout;

        public ClienteDTO selectItem { get; set; }
        /// <summary>
        /// Assigning a different client opens the options popup. Re-assigning the same instance is
        /// ignored by the equality check, so the popup does not reopen for it.
        /// </summary>
        public ClienteDTO SelectItem
        {
            get { return selectItem; }
            set
            {
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged("SelectItem");
                    OpcoesSelecao();
                }
            }
        }

        /// <summary>
        /// Carregando false stops all further page requests. start is the 1-based number of the
        /// next page to request.
        /// </summary>
        public bool Carregando = true;
        public int start = 1;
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

        #region  Comandos

        public ICommand AdicionarCommand
        {
            get
            {
                return new Command(async () =>{
                    ClienteDTO dto = new ClienteDTO();
                    // An empty ClienteDTO makes the form act as a new record; this view model is
                    // passed to the form.
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormCliente(dto, this));
                    return;
                });
            }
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
        #endregion

        public ListaClienteViewModel() : base()
        {
            Clientes = new ObservableRangeCollection<ClienteDTO>();
            IsBusy = true;

            // Not awaited, so the constructor returns before the first page arrives, and IsBusy
            // blocks load-more until that page is in.
            CarregaDados();
        }

        public async Task CarregarMaisDados()
        {
            // Skips the call while a load is running, so scroll events cannot request the same
            // page twice.
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;

            await CarregaDados();

            IsBusy = false;
        }

        public async Task CarregaDados()
        {
            try
            {
                if (!Carregando)
                {
                    return;
                }

                // For example, with start 2 and App.limit 10, this requests page 2 holding 10
                // records.
                string Parametro = $"?paginacao=true&pageNumber={start}&pageSize={App.limit}";

                ApiService<ClienteDTO> request = new ApiService<ClienteDTO>("/v1/cliente");
                ListResponse<ClienteDTO> ret = await request.GetAllAsync(Parametro);
         

                // An empty first response replaces the waiting message and stops paging for good.
                if (Clientes.Count <= 0 && ret.TotalCount <= 0)
                {
                    this.Msg = "** Nenhum Registro Encontrado **";
                    this.OnPropertyChanged("Msg");
                    this.Carregando = false;
                    IsBusy = false;
                    return;
                }

                // The count is compared before this page is added. With TotalCount 25 and pages of
                // 10, the list grows 0, 10, 20, 25. Paging stops on the fourth call, once 25
                // equals 25, and that call's page is still appended.
                if (ret.TotalCount == Clientes.Count)
                {
                    Carregando = false;
                }

                // Advances even on the call that stops paging.
                start += 1;

                Clientes.AddRange(ret.Data);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Controls.Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async void OpcoesSelecao()
        {
            try
            {
                var mainPage = App.Current.MainPage;

                popupLayout = new Syncfusion.XForms.PopupLayout.SfPopupLayout();

                popupLayout.PopupView.ShowHeader = false;
                popupLayout.PopupView.HeightRequest = 300;
                popupLayout.PopupView.WidthRequest = 300;
                popupLayout.PopupView.AppearanceMode = Syncfusion.XForms.PopupLayout.AppearanceMode.OneButton;
                popupLayout.PopupView.ShowFooter = false;


                popupLayout.PopupView.Content = new StackLayout
                {
                    Children = {
                    new Button
                    {
                        Text = "Editar Registro",
                        WidthRequest = 150,
                        HeightRequest = 50,
                        Command = new Command(async () =>
                        {
                            popupLayout.IsOpen = false;

                            // The currently selected DTO instance goes to the form, together with
                            // this view model.
                            FormCliente Tela = new FormCliente(SelectItem, this);

                            await Application.Current.MainPage.Navigation.PushModalAsync(Tela);

                            return;
                        })
                    },
                    new Button
                    {
                        Text = "Cancelar Registro",
                        WidthRequest = 150,
                        HeightRequest = 50,
                        Command = new Command(async () =>
                        {

                            popupLayout.IsOpen = false;


                            ApiService<ClienteDTO> request = new ApiService<ClienteDTO>("/v1/cliente");
                            // The popup is closed before the delete request is sent.
                            Response<ClienteDTO> ret = await request.DeleteAsync(SelectItem.IdClientes);

                            // The message type is 1 on success and 2 on failure.
                            Controls.Util.RetornaMsg(ret.Message, ret.IsSuccess ? 1 : 2, 3);

                            if (ret.IsSuccess)
                                Clientes.Remove(SelectItem);

                            return;
                        })
                    } }
                };
                popupLayout.IsOpen = true;
            }
            catch (Exception ex)
            {
                Controls.Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
            }
        }

    }
}
