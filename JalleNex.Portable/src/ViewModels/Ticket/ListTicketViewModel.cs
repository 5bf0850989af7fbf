/*
 * Shows a paged list of tickets (AtendimentoInfo) and the actions on a chosen ticket. The
 * constructor starts the first page load; later pages come through LoadMoreDataCommand, which
 * calls CarregarMaisDados and skips while IsBusy is set. Paging state (start, total, Carregando)
 * is reset by RecarregaLista, and each page request uses TicketSelecionado as its filter. Choosing
 * an item through SelectItem opens a popup of buttons, and every button closes it with FechaPopup.
 * Closing the popup clears the selection, and successful server actions reload the list through
 * TrataResposta.
 */
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.Views;
using JalleNex.Portable.ViewModels.Orcamento;
using JalleNex.Portable.Views.Ticket;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.PopupLayout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Ticket
{
    public partial class ListTicketViewModel : Base.BaseViewModel
    {
        /// <summary>
        /// Replaced by each popup that OpcoesSelecaoOS builds, so FechaPopup closes the one most
        /// recently shown.
        /// </summary>
        SfPopupLayout popupLayout;

        /// <summary>
        /// Backing value of SelectItem; assigning it directly skips both the change notification
        /// and the popup.
        /// </summary>
        public AtendimentoInfo selectItem { get; set; }
        public AtendimentoInfo SelectItem
        {
            get
            {
                return selectItem;
            }
            set
            {
                // Selecting the item that is already selected does nothing, so a ticket can be
                // picked again only after FechaPopup resets this to null.
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged("SelectItem");
                    // Setting null, as closing the popup does, only notifies and opens nothing.
                    if (SelectItem != null)
                    {
                        OpcoesSelecaoOS(SelectItem);
                    }
                }
            }
        }

        /// <summary>
        /// Stays true while more pages may exist; CarregaDados makes no request once it is false.
        /// </summary>
        public bool Carregando = true;

        /// <summary>
        /// start is the offset sent for the next page and grows by App.limit per page; total counts
        /// the records received so far.
        /// </summary>
        public int total, start;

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

        public AtendimentoInfo ticketSelecionado { get; set; }
        /// <summary>
        /// Holds filter criteria rather than a chosen row: FiltrarTicket receives this view model,
        /// and CarregaDados reads its fields for every request.
        /// </summary>
        public AtendimentoInfo TicketSelecionado
        {
            get
            {
                return ticketSelecionado;
            }
            set
            {
                if (ticketSelecionado != value)
                {
                    ticketSelecionado = value;
                    OnPropertyChanged("TicketSelecionado");
                }
            }
        }

        public ObservableRangeCollection<AtendimentoInfo> Atendimentos { get; }
        public ICommand FiltrarCommand => new Command(() => Application.Current.MainPage.Navigation.PushModalAsync(new FiltrarTicket(this), false));
        public ICommand AdicionarCommand => new Command(() =>
        {

            if (!App.Dadosusuario.grupoPermissoes.Contains("RegistroAtendimento"))
            {
                Util.RetornaMsg("Sem permissão de acesso.", 2, 3);
                return;
            }
            // A FormTicket already on the modal stack, for example after a double tap, stops a
            // second one from opening.
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(FormTicket)))
            {
                return;
            }
            AtendimentoInfo model = new AtendimentoInfo();
            Application.Current.MainPage.Navigation.PushModalAsync(new FormTicket(model), false);
        });

        public ListTicketViewModel() : base(null)
        {
            popupLayout = new SfPopupLayout();
            TicketSelecionado = new AtendimentoInfo();
            Atendimentos = new ObservableRangeCollection<AtendimentoInfo>();
            // Set before the first load so that a LoadMoreDataCommand fired meanwhile returns
            // early; the finally block in CarregaDados clears it.
            IsBusy = true;
            // A ticket saved, or an O.S generated from one, reloads the list.
            MessagingCenter.Subscribe<FormTicketViewModel>(this, "AtualizaLista", async (sender) => await RecarregaLista());
            MessagingCenter.Subscribe<GerarOSViewModel>(this, "AtualizaLista", async (sender) => await RecarregaLista());
            // Not awaited, so the constructor returns while the first page is still loading.
            CarregaDados();
        }

        /// <summary>
        /// Clears the list and loads it again from the first page, with the current filter.
        /// </summary>
        public async Task RecarregaLista()
        {
            Atendimentos.Clear();
            // Returning to offset 0 with Carregando true lets the next request fetch the first
            // page under the current filter.
            start = 0;
            total = 0;
            Carregando = true;
            Msg = "** Aguarde Carregando **";
            await CarregarMaisDados();
        }

        public async Task CarregarMaisDados()
        {
            // Stops overlapping requests when the list asks for more while a page is still
            // loading.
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
                    // When offline nothing is requested and Carregando stays true, so a later
                    // request can try again.
                    if (CrossConnectivity.Current.IsConnected)
                    {
                        // A null or non-positive id_num_os is sent as 0.
                        int id = TicketSelecionado.id_num_os != null && TicketSelecionado.id_num_os > 0 ? TicketSelecionado.id_num_os.Value : 0;
                        List<AtendimentoInfo> result = await App.AtendimentoSoapService.ListaAtendimento(start, App.limit, App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento,
                                                                                                         TicketSelecionado.id_cliente, TicketSelecionado.filtro_data_atendimento, TicketSelecionado.data_inicio, TicketSelecionado.data_fim, id, TicketSelecionado.num_orcamento);
                        // The empty message appears only when the list is still empty; an empty
                        // later page ends paging through the count check below instead.
                        if (Atendimentos.Count() <= 0 && result.Count() <= 0)
                        {
                            Msg = "** Nenhum Registro Encontrado **";
                            OnPropertyChanged("Msg");
                            Carregando = false;
                            IsBusy = false;
                            return;
                        }

                        total += result.Count();
                        // A page shorter than App.limit is the last one. With limit 20, a first
                        // page of 20 leaves Carregando true and start at 20; a second page of 7
                        // makes total 27 and sets Carregando to false.
                        if (result.Count() < App.limit)
                        {
                            Carregando = false;
                        }
                        start += App.limit;

                        Atendimentos.AddRange(result);
                    }
                }
            }
            catch (Exception ex)
            {
                // The finally block clears IsBusy as well, so it ends false on every path.
                IsBusy = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        public ICommand LoadMoreDataCommand => new Command(async () => await CarregarMaisDados());
        /// <summary>
        /// Called only from FechaPopup here, with e null; clearing SelectItem lets the same ticket
        /// be selected again.
        /// </summary>
        private void PopupLayout_Closing(object sender, Syncfusion.XForms.Core.CancelEventArgs e)
        {
            SelectItem = null;
        }

        private void FechaPopup()
        {
            popupLayout.IsOpen = false;
            PopupLayout_Closing(popupLayout, null);
        }

        /// <summary>
        /// Shows the server's reply and, when it succeeded, reloads the list.
        /// </summary>
        private async Task TrataResposta(string resultado)
        {
            Util.RetornaMsgWebApi(resultado);
            // The reply is shown first, and the list reloads only when the parsed reply reports
            // success.
            if (Util.TrataMsgWebApi(resultado).success)
                await RecarregaLista();
        }

        /// <summary>
        /// Options of the chosen ticket: edit, generate an O.S, generate a quote, conclude, delete.
        /// </summary>
        private void OpcoesSelecaoOS(AtendimentoInfo ticket)
        {
            try
            {
                var elementos = new List<object>();

                var btnEditar = new Button { Text = "Editar Ticket", FontAttributes = FontAttributes.Bold };
                btnEditar.Clicked += async (s, e) =>
                {
                    // The popup is closed before navigating, so the selection is cleared before
                    // the form opens.
                    FechaPopup();
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormTicket(ticket), false);
                };
                elementos.Add(btnEditar);

                // Offered only when the ticket has no service order yet and the user holds the
                // CriarOS permission.
                if (ticket.id_ordem_servico == null && App.Dadosusuario.grupoPermissoes.Contains("CriarOS"))
                {
                    var btnGerarOS = new Button { Text = "Gerar O.S", FontAttributes = FontAttributes.Bold };
                    btnGerarOS.Clicked += async (s, e) =>
                    {
                        FechaPopup();
                        await Application.Current.MainPage.Navigation.PushModalAsync(new FormGerarOSTikets(ticket), false);
                    };
                    elementos.Add(btnGerarOS);
                }

                // Offered only when the ticket has no quote yet and the user holds the
                // CriarOrcamentoRapido permission.
                if (ticket.id_orcamento == null && App.Dadosusuario.grupoPermissoes.Contains("CriarOrcamentoRapido"))
                {
                    var btnGerarOrcamento = new Button { Text = "Gerar Orçamento", FontAttributes = FontAttributes.Bold };
                    btnGerarOrcamento.Clicked += async (s, e) =>
                    {
                        FechaPopup();
                        await TrataResposta(await App.AtendimentoSoapService.GeraOrcamentoAtendimento(ticket.id_atendimento, App.Dadosusuario.id_empresa, App.Dadosusuario.id_usuario));
                    };
                    elementos.Add(btnGerarOrcamento);
                }

                // Concluir is left out when id_situacao is 3.
                if (ticket.id_situacao != 3)
                {
                    var btnConcluir = new Button { Text = "Concluir Ticket", FontAttributes = FontAttributes.Bold };
                    btnConcluir.Clicked += async (s, e) =>
                    {
                        FechaPopup();
                        await TrataResposta(await App.AtendimentoSoapService.ConcluirAtendimento(ticket));
                    };
                    elementos.Add(btnConcluir);
                }

                var btnExcluir = new Button { Text = "Excluir Ticket", FontAttributes = FontAttributes.Bold, TextColor = Color.Red };
                btnExcluir.Clicked += async (s, e) =>
                {
                    FechaPopup();
                    // The confirmation appears after the popup has closed; answering "Não" sends
                    // nothing and leaves the list as it is.
                    if (await Application.Current.MainPage.DisplayAlert("Excluir", "Deseja excluir o ticket de " + ticket.nomeCliente + "?", "Sim", "Não"))
                        await TrataResposta(await App.AtendimentoSoapService.ExcluiAtendimento(ticket));
                };
                elementos.Add(btnExcluir);

                var btnFechar = new Button { Text = "Fechar", FontAttributes = FontAttributes.Bold };
                btnFechar.Clicked += (s, e) => FechaPopup();
                elementos.Add(btnFechar);

                // The new layout replaces the stored one, so the layout created in the constructor
                // is never shown.
                popupLayout = Util.RetornoPopup("Ticket " + ticket.nomeCliente, elementos);
                popupLayout.Show();
            }
            catch (Exception ex)
            {
                // A failure while building the popup shows the error, and no popup opens.
                Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
            }
        }
    }
}
