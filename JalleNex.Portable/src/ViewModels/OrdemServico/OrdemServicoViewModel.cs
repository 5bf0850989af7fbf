/*
 * Backs the service order list screen by loading order records into OrdemServicos page by page.
 * When the user is offline the records come from the local database, and otherwise from the SOAP
 * service, filtered by the values in OrdemServico and the ids ticked in Ids_os. Paging state lives
 * in start, total and Carregando, and IsBusy keeps a load-more request from overlapping a load
 * that is already running. Tapping a row sets SelectItem, which opens an options popup built by
 * OpcoesOS, and closing that popup clears SelectItem again. AtualizaOrdemServico and
 * RemoveItemOrdemServico are public entry points that take the affected ids and then patch or drop
 * loaded rows, or reload the whole list after batch work.
 */
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Models;
using JalleNex.Portable.Views.Home;
using JalleNex.Portable.Views.OrdemServico;
using JalleNex.Portable.Views.Outros;
using JalleNex.Portable.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Syncfusion.XForms.PopupLayout;
using System.Threading.Tasks;
using System.ComponentModel;
using Syncfusion.XForms.Buttons;
using JalleNex.Portable.Views.Orcamento;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public partial class OrdemServicoViewModel : BaseViewModel
    {
        /// <summary>
        /// Local store read only when App.Dadosusuario.offline is true; it is resolved once in the
        /// constructor through DependencyService.
        /// </summary>
        readonly ILocalDatabaseService<OSInfo> _localDatabaseService;
        readonly ILocalDatabaseService<NotificacoesInfo> _localDatabaseServiceNotificacao;
        /// <summary>
        /// Holds the popup currently shown. Button handlers read this field when clicked in order
        /// to close it, so each method assigns it before calling Show.
        /// </summary>
        SfPopupLayout popupLayout;

        /// <summary>
        /// Paging flag that is true while more pages may exist. CarregaDados does nothing once it
        /// is false. It turns false when a page comes back shorter than App.limit or nothing is
        /// found, and AtualizaOrdemServico sets it back to true for a full reload.
        /// </summary>
        public bool Carregando = true;
        /// <summary>
        /// Running sum of the row counts returned by each load, counted as returned and before any
        /// duplicate check.
        /// </summary>
        public int total;
        /// <summary>
        /// Offset for the next online page. It grows by App.limit after every page, e.g. 0, then
        /// 20, then 40 if App.limit were 20, and it is reset to 0 before a full reload.
        /// </summary>
        public int start;
        /// <summary>
        /// Status text for an empty list. It starts as the waiting message and becomes the
        /// not-found message when the first load returns no rows.
        /// </summary>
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

        public int Id_exclusao { get; set; }
        public int Id_funcionario_tempo_mao_de_obra { get; set; }
        public int? Id_orcamento { get; set; }
        public int Id_Loja { get; set; }
        public string Parametro_exclusao { get; set; }
        public string Caminho_imagem { get; set; }

        private double opacity;
        public double Opacity
        {
            get
            {
                return opacity;
            }
            set
            {
                if (opacity != value)
                {
                    opacity = value;
                    OnPropertyChanged("Opacity");
                }
            }
        }

        public bool hidden_estrutura = true;
        public bool Hidden_estrutura
        {
            get
            {
                return hidden_estrutura;
            }
            set
            {
                if (hidden_estrutura != value)
                {
                    hidden_estrutura = value;
                    OnPropertyChanged("Hidden_estrutura");
                }
            }
        }

        public OSInfo selectItem { get; set; }
        /// <summary>
        /// Bound to the tapped row. A non-null value that differs from the current one opens the
        /// options popup. The popup's close handler sets it back to null; otherwise tapping the
        /// same row again would not change the value and no popup would open.
        /// </summary>
        public OSInfo SelectItem
        {
            get
            {
                return selectItem;
            }
            set
            {
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged("SelectItem");
                    if (SelectItem != null)
                    {
                        OpcoesSelecaoOS(SelectItem);
                    }
                }
            }
        }

        private List<int> ids_os = new List<int>();
        /// <summary>
        /// Ids of the orders ticked in the list, kept in step with each row's switch by
        /// OnSwitchToggled. The list is also passed to the online query, used as an offline filter
        /// and read by the batch menu.
        /// </summary>
        public List<int> Ids_os
        {
            get
            {
                return ids_os;
            }
            set
            {
                if (ids_os != value)
                {
                    ids_os = value;
                    OnPropertyChanged("Ids_os");
                }
            }
        }

        public OSInfo ordemServico { get; set; }
        /// <summary>
        /// Filter criteria for the list rather than a list row. Its number, structure, date and
        /// other fields go to the queries, and its tipo_ordem_servico picks status codes in
        /// AtualizaOrdemServico.
        /// </summary>
        public OSInfo OrdemServico
        {
            get
            {
                return ordemServico;
            }
            set
            {
                if (ordemServico != value)
                {
                    ordemServico = value;
                    OnPropertyChanged("OrdemServico");
                }
            }
        }

        /// <summary>
        /// Rows bound to the list. ObservableRangeCollection.AddRange lets a whole page be added in
        /// one call instead of item by item.
        /// </summary>
        public ObservableRangeCollection<OSInfo> OrdemServicos { get; }

        /// <summary>
        /// Each read of these command properties builds a new Command instance.
        /// </summary>
        public ICommand AdicionarCommand => new Command<object>(CarregaOpcoesAdicionar);

        public ICommand MenuOpcoesCommand => new Command(CarregaOpcoesMenu);

        /// <summary>
        /// Goes through CarregarMaisDados so the IsBusy guard also applies to scroll-triggered
        /// loads.
        /// </summary>
        public ICommand LoadMoreDataCommand => new Command(async () => await CarregarMaisDados());

        public ICommand VoltarCommand => new Command(() => Application.Current.MainPage.Navigation.PopModalAsync());

        public ICommand FiltrarCommand => new Command(() => Application.Current.MainPage.Navigation.PushModalAsync(new FormFiltrarOS(this)));

        public ICommand SwitchToggledCommand => new Command<OSInfo>((OSInfo model) =>
        {
            OnSwitchToggled(model);
        });

        /// <summary>
        /// Takes the filter model and any preselected ids. A null id list becomes an empty one, so
        /// later Contains and Count calls always have a list to work on.
        /// </summary>
        public OrdemServicoViewModel(OSInfo model, List<int> ids_os, bool showMenuFilter = true, bool showMenuOption = true, bool hidden_estrutura = true) : base(null)
        {
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseServiceNotificacao = DependencyService.Get<ILocalDatabaseService<NotificacoesInfo>>();

            ShowMenuFilter = showMenuFilter;
            ShowMenuOption = showMenuOption;
            Hidden_estrutura = hidden_estrutura;
            Ids_os = ids_os == null ? new List<int>() : ids_os;
            this.OrdemServico = model;

            OrdemServicos = new ObservableRangeCollection<OSInfo>();
            // IsBusy is set before the first load so that a load-more request arriving meanwhile
            // is ignored by CarregarMaisDados. The load is started without awaiting, and its
            // finally block clears IsBusy.
            IsBusy = true;
            CarregaDados();
        }

        public async Task CarregarMaisDados()
        {
            // Returns at once while a load is in progress, so two loads do not run together
            // through this path.
            if (IsBusy)
                return;

            IsBusy = true;
            await CarregaDados();
            IsBusy = false;
        }

        /// <summary>
        /// Loads the next page into OrdemServicos while Carregando is true. Offline it reads the
        /// local store; online it asks the SOAP service for App.limit rows starting at start. Every
        /// exit, including the early returns, passes through finally, which clears IsBusy. Errors
        /// are shown with Util.RetornaMsg rather than thrown.
        /// </summary>
        public async Task CarregaDados()
        {
            try
            {
                if (Carregando == true)
                {
                    if (App.Dadosusuario.offline == true)
                    {
                        // Only the user's segment is read, and the query is not paged, so each
                        // call works on the full filtered set.
                        var list = await _localDatabaseService.GetAllItems(c => c.id_segmento == App.Dadosusuario.id_segmento);
                        if (list.Count() > 0)
                        {
                            // An order number in the filter takes priority over the ticked ids;
                            // the two filters are not combined.
                            if (OrdemServico.id_num_os > 0)
                            {
                                list = list.Where(a => a.id_num_os == OrdemServico.id_num_os).ToList();
                            }
                            else if (Ids_os.Count() > 0 && Ids_os != null)
                            {
                                list = list.Where(a => Ids_os.Contains(a.id_ordem_servico)).ToList();
                            }
                            // This client narrowing applies on top of the number or id filter
                            // above.
                            if (OrdemServico.tipo_estrutura == "X")
                            {
                                list = list.Where(c => c.id_cliente == OrdemServico.id_estrutura).ToList();
                            }
                        }
                        // An empty result with nothing shown yet switches to the not-found text
                        // and stops paging. If rows are already shown, an empty result instead
                        // falls through and ends paging through the App.limit check.
                        if (OrdemServicos.Count <= 0 && list.Count() <= 0)
                        {
                            Msg = "** Nenhum Registro Encontrado **";
                            OnPropertyChanged("Msg");
                            Carregando = false;
                            IsBusy = false;
                            return;
                        }
                        total = total + list.Count();
                        // A short page marks the end. For example, with App.limit at 20, a list of
                        // 7 rows sets Carregando to false and later calls do nothing.
                        if (list.Count() < App.limit) { Carregando = false; }
                        start = start + App.limit;

                        var list_filtro = new List<OSInfo>();
                        // Rows already in OrdemServicos, matched by id_ordem_servico, are skipped,
                        // so repeated offline calls over the same full set add nothing twice. New
                        // rows are copied with their situation and priority colours and labels
                        // filled in by Funcoes.
                        foreach (var item in list)
                        {
                            var list_os = OrdemServicos.FirstOrDefault(c => c.id_ordem_servico == item.id_ordem_servico);
                            if (list_os == null)
                            {
                                var corSituacao = Funcoes.CorSituacaoOS(item);
                                var corPrioridade = Funcoes.CorPrioridadeOS(item.id_prioridade);

                                list_filtro.Add(new OSInfo
                                {
                                    id_estrutura = item.id_estrutura,
                                    ID = item.ID,
                                    descricao = item.descricao,
                                    id_ordem_servico = item.id_ordem_servico,
                                    id_num_os = item.id_num_os > 0 ? item.id_num_os : 0,
                                    id_cliente = item.id_cliente,
                                    id_local_ordem_servico = item.id_local_ordem_servico,
                                    id_objeto_ordem_servico = item.id_objeto_ordem_servico,
                                    id_componente_ordem_servico = item.id_componente_ordem_servico,
                                    id_peca_ordem_servico = item.id_peca_ordem_servico,
                                    id_tipo_servico_ordem_servico = item.id_tipo_servico_ordem_servico,
                                    id_contrato_cliente = item.id_contrato_cliente,
                                    id_solicitante_ordem_servico = item.id_solicitante_ordem_servico,
                                    id_art = item.id_art,
                                    data_solicitaca_ordem_servico = item.data_solicitaca_ordem_servico,
                                    data_programa_ordem_servico = item.data_programa_ordem_servico,
                                    data_fechamento_os = item.data_fechamento_os,
                                    data_rejeicao_os = item.data_rejeicao_os,
                                    data_previsao_final = item.data_previsao_final,
                                    necessidade_ordem_servico = item.necessidade_ordem_servico,
                                    tipo_ordem_servico = item.tipo_ordem_servico,
                                    qtdeAtividade = item.qtdeAtividade,
                                    situacao_ordem_servico = item.situacao_ordem_servico,
                                    cor = corSituacao.Cor,
                                    situacao = corSituacao.Situacao,

                                    id_prioridade = item.id_prioridade,
                                    cor_prioridade = corPrioridade.Cor,
                                    prioridade = corPrioridade.Prioridade,

                                    funcionario = item.funcionario,
                                    nome_tipo_servico = item.nome_tipo_servico,

                                });
                            }
                        }
                        if (list_filtro.Count() > 0)
                        {
                            this.OrdemServicos.AddRange(list_filtro);
                        }
                        // The offline path ends here, so the online query below is not reached.
                        return;
                    }

                    // Online rows are added as returned, without the duplicate check or the
                    // Funcoes colour step used offline.
                    var lista = await App.OrdemServicoSoapService.ListaOSMobile(start, App.limit, App.Dadosusuario.id_usuario, App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, Ids_os, OrdemServico.tipo_estrutura, OrdemServico.id_estrutura, OrdemServico.data_inicio, OrdemServico.data_fim, OrdemServico.id_mao_obra, App.Dadosusuario.super_usuario, App.Dadosusuario.idsHasEmpSeg, OrdemServico.id_tipo_servico_ordem_servico, OrdemServico.filtro_data_atendimento, OrdemServico.id_num_os, OrdemServico.agendada, OrdemServico.situacao_ordem_servico, OrdemServico.codigo, OrdemServico.id_prioridade);
                    if (OrdemServicos.Count <= 0 && lista.Count() <= 0)
                    {
                        Msg = "** Nenhum Registro Encontrado **";
                        OnPropertyChanged("Msg");
                        Carregando = false;
                        IsBusy = false;
                        return;
                    }
                    total = total + lista.Count();
                    if (lista.Count() < App.limit) { Carregando = false; }
                    start = start + App.limit;

                    this.OrdemServicos.AddRange(lista);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Called for each switch change on a row. It adds the id when the row is selected and the
        /// id is absent, and removes it when the row is unselected and the id is present, so the
        /// list holds each id at most once.
        /// </summary>
        private void OnSwitchToggled(OSInfo model)
        {
            if (model != null)
            {
                var id_ordem_servico = model.id_ordem_servico;
                if (!Ids_os.Contains(id_ordem_servico) && model.selecionar == true)
                {
                    Ids_os.Add(id_ordem_servico);
                }
                else if (Ids_os.Contains(id_ordem_servico) && model.selecionar == false)
                {
                    Ids_os.Remove(id_ordem_servico);
                }
            }
        }

        /// <summary>
        /// Updates the list after an action on the orders in Ids_OS, using data as the new close or
        /// rejection date. Only when rows are loaded does it close the top modal, or two modals
        /// when fechar_tudo is true; with an empty list it does nothing. In batch mode it clears
        /// the list, the paging state and the given id list, then reloads from the first page.
        /// Otherwise it rewrites the matching rows in place according to tipo.
        /// </summary>
        public async Task AtualizaOrdemServico(List<int> Ids_OS, bool fechar_tudo, string tipo, DateTime? data, bool lote = false)
        {
            try
            {
                if (OrdemServicos != null)
                {
                    if (OrdemServicos.Count() > 0)
                    {
                        await Application.Current.MainPage.Navigation.PopModalAsync();

                        if (fechar_tudo == true)
                        {
                            await Application.Current.MainPage.Navigation.PopModalAsync();
                        }

                        if (lote == true)
                        {
                            IsBusy = true;

                            // The reset must come before CarregaDados: if start and Carregando
                            // were not back at 0 and true, it would skip loading or request a
                            // later page.
                            OrdemServicos.Clear();
                            start = 0;
                            Carregando = true;

                            // Emptying Ids_OS drops the batch selection that was passed in.
                            Ids_OS.Clear();

                            await CarregaDados();
                        }
                        else
                        {
                            // ToList takes a snapshot because AtualizaLinha removes and reinserts
                            // rows in OrdemServicos, which would break an enumeration over the
                            // live collection.
                            foreach (var item in OrdemServicos.Where(c => Ids_OS.Contains(c.id_ordem_servico)).ToList())
                            {
                                if (tipo == "F")
                                {
                                    // Close. The new code comes from the row's own
                                    // tipo_ordem_servico for "C" and "P", and otherwise from the
                                    // filter model's type. For example, a row of type "P" becomes
                                    // "F", and a row of another type becomes "Q" when
                                    // OrdemServico.tipo_ordem_servico is "O", else "U".
                                    var situacao = item.tipo_ordem_servico == "C" ? "C" : item.tipo_ordem_servico == "P" ? "F" : OrdemServico.tipo_ordem_servico == "O" ? "Q" : "U";

                                    item.data_fechamento_os = data;
                                    item.situacao_ordem_servico = situacao;
                                }
                                if (tipo == "C")
                                {
                                    // Cancel. Sets the rejection date; the code is "J" when the
                                    // filter model's type is "P" and "K" for any other type.
                                    var situacao = OrdemServico.tipo_ordem_servico == "P" ? "J" : "K";
                                    item.data_rejeicao_os = data;
                                    item.situacao_ordem_servico = situacao;
                                }
                                if (tipo == "J")
                                {
                                    // Reopen. Clears the close date and picks the code from the
                                    // filter model's type, using "T" when it is none of "P", "C"
                                    // or "O".
                                    var situacao = OrdemServico.tipo_ordem_servico == "P" ? "H" : OrdemServico.tipo_ordem_servico == "C" ? "I" : OrdemServico.tipo_ordem_servico == "O" ? "O" : "T";

                                    item.data_fechamento_os = null;
                                    item.situacao_ordem_servico = situacao;
                                }
                                // Reject. Sets the rejection date and the code "R". Any other tipo
                                // leaves the fields unchanged and only refreshes the row.
                                if (tipo == "R")
                                {
                                    item.data_rejeicao_os = data;
                                    item.situacao_ordem_servico = "R";
                                }
                                AtualizaLinha(item);
                            }
                            OnPropertyChanged("OrdemServicos");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        /// <summary>
        /// Recomputes the row's situation colour and label from its current fields. It then removes
        /// and reinserts the same object at its old index, so the list raises collection-change
        /// events and redraws that row.
        /// </summary>
        void AtualizaLinha(OSInfo item)
        {
            var model = new OSInfo();
            model = item;
            var corSituacao = Funcoes.CorSituacaoOS(model);
            model.cor = corSituacao.Cor;
            model.situacao = corSituacao.Situacao;
            var index = OrdemServicos.IndexOf(item);
            OrdemServicos.Remove(item);
            OrdemServicos.Insert(index, model);
        }

        /// <summary>
        /// Drops the rows whose ids are in Ids_OS, closing the top modal first when fechar is true.
        /// Nothing happens if no rows are loaded, and ids not in the list are ignored. The ToList
        /// snapshot lets rows be removed during the loop.
        /// </summary>
        public async Task RemoveItemOrdemServico(List<int> Ids_OS, bool fechar)
        {
            try
            {
                if (OrdemServicos != null)
                {
                    if (OrdemServicos.Count() > 0)
                    {
                        if (fechar == true)
                        {
                            await Application.Current.MainPage.Navigation.PopModalAsync();
                        }
                        foreach (var item in OrdemServicos.Where(c => Ids_OS.Contains(c.id_ordem_servico)).ToList())
                        {
                            OrdemServicos.Remove(item);
                        }
                        OnPropertyChanged("OrdemServicos");
                    }
                }
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        /// <summary>
        /// Looks up a loaded row by id and returns null when it is not in the pages loaded so far.
        /// </summary>
        public OSInfo GetOrdemServico(int id_ordem_servico)
        {
            try
            {
                return OrdemServicos.FirstOrDefault(c => c.id_ordem_servico == id_ordem_servico);
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
                return null;
            }
        }

        /// <summary>
        /// Invoked from the IsOpen change handler in OpcoesSelecaoOS rather than through an event
        /// subscription. The CancelEventArgs passed in is a fresh instance and is not read.
        /// </summary>
        void PopupLayout_Closing(object sender, Syncfusion.XForms.Core.CancelEventArgs e)
        {
            SelectItem = null;
        }

        /// <summary>
        /// Opções da O.S tocada na lista, conforme a situação dela: lançamento sempre; solicitação
        /// em aberto pode ser rejeitada; O.S em aberto pode ser fechada, assinada ou cancelada;
        /// O.S concluída pode ser reaberta.
        /// </summary>
        void OpcoesSelecaoOS(OSInfo os)
        {
            try
            {
                // The close action handed to OpcoesOS reads the popupLayout field when a button is
                // clicked, and by then this assignment has run.
                popupLayout = Util.RetornoPopup("O.S Nº " + os.id_num_os + "\n" + os.situacao, OpcoesOS(os, this, null, () => popupLayout.IsOpen = false));
                // Watching IsOpen catches every close that changes that property, not only closes
                // made by the buttons here.
                popupLayout.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "IsOpen" && !((SfPopupLayout)s).IsOpen)
                        PopupLayout_Closing(s, new Syncfusion.XForms.Core.CancelEventArgs());
                };
                popupLayout.Show();
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        /// <summary>
        /// Botões das opções de uma O.S, usados pela lista de O.S e pela lista do QR Code (a tela
        /// que fica aberta é informada em viewModelOS ou viewModelQR).
        /// </summary>
        public static List<object> OpcoesOS(OSInfo os, OrdemServicoViewModel viewModelOS, Outros.FiltrarOSQRCodeViewModel viewModelQR, Action fechar)
        {
            var opcoes = new List<object>();
            // Adds a button that first runs fechar and then pushes a modal built by pagina, so
            // each page is created only when its button is clicked.
            void Opcao(string texto, Func<Page> pagina)
            {
                var botao = new Button { Text = texto, FontAttributes = FontAttributes.Bold };
                botao.Clicked += async (s, e) =>
                {
                    fechar();
                    await Application.Current.MainPage.Navigation.PushModalAsync(pagina());
                };
                opcoes.Add(botao);
            }

            // Status is read from the dates first, and a rejection date wins over a close date, so
            // each order falls into exactly one of rejected, closed, pending request or open.
            // Example: an order with no dates, situacao "S" and no programmed date is a request
            // and offers only rejection besides the launch entry.
            bool rejeitada = os.data_rejeicao_os != null;
            bool fechada = !rejeitada && os.data_fechamento_os != null;
            bool solicitacao = !rejeitada && !fechada && os.situacao_ordem_servico == "S" && os.data_programa_ordem_servico == null;

            // The launch entry depends only on the permission, whatever the status.
            if (App.Dadosusuario.grupoPermissoes.Contains("LancamentoOS"))
                Opcao("Lançamento da O.S", () => new FormOrdemServicoLancamento(os, viewModelOS, viewModelQR));
            if (solicitacao)
                Opcao("Rejeitar Solicitação", () => new FormRejeitarSolicitacao(os, viewModelOS, viewModelQR));
            else if (!rejeitada && !fechada)
            {
                Opcao("Fechar O.S", () => new FormFecharOS(os, viewModelOS, viewModelQR));
                Opcao("Assinatura do Técnico", () => new FormAssinarTecnicoOS(os));
                Opcao("Assinatura do Supervisor", () => new FormAssinarSupervisorOS(os));
                Opcao("Assinatura do Responsável Local", () => new FormAssinarResponsavel_local(os));
                Opcao("Cancelar O.S", () => new FormCancelarOS(os, viewModelOS, viewModelQR));
            }
            else if (fechada)
                Opcao("Reabrir O.S", () => new FormReabrirOS(os, viewModelOS, viewModelQR));

            // Voltar is always last and only closes the popup.
            var voltar = new Button { Text = "Voltar" };
            voltar.Clicked += (s, e) => fechar();
            opcoes.Add(voltar);
            return opcoes;
        }

        /// <summary>
        /// Botão "+": nova solicitação de serviço ou nova O.S corretiva, conforme as permissões.
        /// </summary>
        void CarregaOpcoesAdicionar(object parametro)
        {
            try
            {
                var opcoes = new List<object>();
                // Each entry appears only with its own permission, and both open a form with an
                // empty OSInfo.
                if (App.Dadosusuario.grupoPermissoes.Contains("CriarSolicitacaoServico"))
                {
                    var btnSolicitacao = new Button { Text = "Nova Solicitação", FontAttributes = FontAttributes.Bold };
                    btnSolicitacao.Clicked += async (s, e) =>
                    {
                        // popupLayout is read at click time; it was set near the end of this
                        // method before Show.
                        popupLayout.IsOpen = false;
                        await Application.Current.MainPage.Navigation.PushModalAsync(new FormSolicitacaoPage(new OSInfo()));
                    };
                    opcoes.Add(btnSolicitacao);
                }
                if (App.Dadosusuario.grupoPermissoes.Contains("CriarOS"))
                {
                    var btnOS = new Button { Text = "Nova O.S Corretiva", FontAttributes = FontAttributes.Bold };
                    btnOS.Clicked += async (s, e) =>
                    {
                        popupLayout.IsOpen = false;
                        await Application.Current.MainPage.Navigation.PushModalAsync(new FormOrdemServicoPage(new OSInfo()));
                    };
                    opcoes.Add(btnOS);
                }
                // With neither permission the user gets a message and no popup opens.
                if (opcoes.Count == 0)
                {
                    Util.RetornaMsg("Sem permissão de acesso.", 2, 3);
                    return;
                }
                popupLayout = Util.RetornoPopup("Adicionar", opcoes);
                popupLayout.Show();
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        /// <summary>
        /// Menu da lista: assinar ou fechar em lote as O.S selecionadas (Ids_os).
        /// </summary>
        void CarregaOpcoesMenu()
        {
            try
            {
                // Permission is checked before the selection, so a user without it sees the access
                // message even with orders ticked.
                if (!App.Dadosusuario.grupoPermissoes.Contains("AssinarOSEmLote"))
                {
                    Util.RetornaMsg("Sem permissão de acesso.", 2, 3);
                    return;
                }
                if (Ids_os == null || Ids_os.Count() <= 0)
                {
                    Util.RetornaMsg("Nenhuma da O.S selecionada.", 2, 3);
                    return;
                }

                var btnAssinar = new Button { Text = "Assinar O.S em Lote", FontAttributes = FontAttributes.Bold };
                btnAssinar.Clicked += async (s, e) =>
                {
                    popupLayout.IsOpen = false;
                    // The form receives the live Ids_os list and OrdemServicos collection, not
                    // copies made here.
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormAssinarLote(OrdemServico, Ids_os, OrdemServicos));
                };
                var btnFechar = new Button { Text = "Fechar O.S em Lote", FontAttributes = FontAttributes.Bold };
                btnFechar.Clicked += async (s, e) =>
                {
                    popupLayout.IsOpen = false;
                    // Unlike the signing form, this form also receives this view model.
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormFecharLote(OrdemServico, this, null, Ids_os, false));
                };

                // The title shows the selection count; for example, three ticked orders give "3
                // O.S selecionada(s)".
                popupLayout = Util.RetornoPopup(Ids_os.Count() + " O.S selecionada(s)", new List<object> { btnAssinar, btnFechar });
                popupLayout.Show();
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}
