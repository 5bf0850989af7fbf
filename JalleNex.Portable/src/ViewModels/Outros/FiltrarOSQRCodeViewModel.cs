/*
 * Drives a filterable, paged list of OSInfo records fetched through
 * App.OrdemServicoSoapService.ListaOSMobile, with status, priority and date-type pickers, a
 * selection switch on each row, and popup menus for a tapped row or for batch actions. The OSInfo
 * passed to the constructor also serves as the query: each picker setter writes its choice into
 * it, resets the paging state (OrdemServicos, start, Carregando) and bumps the filtro counter
 * before asking for a page. CarregarMaisDados uses IsBusy to let only one fetch run at a time, and
 * CarregaDados appends one page, or discards it if filtro moved during the fetch. Switch toggles
 * collect ids in Ids_os for the batch forms. AtualizaOrdemServico applies the outcome of an
 * action, either reloading the list or rewriting the affected rows in place.
 */
using NetCore.JalleNex_Forms;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.PopupLayout;
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.Windows.Input;
using Command = Xamarin.Forms.Command;
using JalleNex.Portable.Views;
using JalleNex.Portable.Views.Outros;
using JalleNex.Portable.Views.OrdemServico;

namespace JalleNex.Portable.ViewModels.Outros
{
    public partial class FiltrarOSQRCodeViewModel : BaseViewModel
    {

        /// <summary>
        /// Holds the popup currently shown, from either OpcoesSelecaoOS or CarregaOpcoesMenu; the
        /// close callbacks and button handlers read this field when they run, so they act on the
        /// popup assigned last.
        /// </summary>
        SfPopupLayout popupLayout;
        /// <summary>
        /// Running count of rows received, summed page by page in CarregaDados.
        /// </summary>
        public int total;
        /// <summary>
        /// Offset of the next page sent to ListaOSMobile: it moves up by App.limit after each page
        /// and goes back to 0 whenever a filter change or a batch reload starts over.
        /// </summary>
        public int start;
        /// <summary>
        /// True while more pages may exist; CarregaDados does nothing once it is false, and only a
        /// filter change or a batch reload sets it back to true.
        /// </summary>
        public bool Carregando = true;
        public bool showDatas = true;
        public bool ShowDatas
        {
            get
            {
                return showDatas;
            }
            set
            {
                if (showDatas != value)
                {
                    showDatas = value;
                    OnPropertyChanged(nameof(ShowDatas));
                }
            }
        }

        public ComboSituacao selectSituacao { get; set; }
        public ComboSituacao SelectSituacao
        {
            get
            {
                return selectSituacao;
            }
            set
            {
                if (selectSituacao != value)
                {
                    selectSituacao = value;

                    // OrdemServico must already be set before this setter runs, as the constructor
                    // does, because the chosen status is copied into the query parameters. A chip
                    // deselected gives null: no status filter.
                    OrdemServico.situacao_ordem_servico = value?.id_situacao;

                    OnPropertyChanged(nameof(SelectSituacao));


                    // The date filters are hidden for statuses H, P and M and shown for any other
                    // status, including no status at all.
                    ShowDatas = !(selectSituacao?.id_situacao == "H" || selectSituacao?.id_situacao == "P" || selectSituacao?.id_situacao == "M");

                    OnPropertyChanged(nameof(ShowDatas));

                    // Paging is reset before the fetch, and filtro is bumped so that a page
                    // already in flight for the old filter is seen as stale. The returned task is
                    // not awaited here.
                    OrdemServicos.Clear();
                    Msg = "** Aguarde Carregando **";
                    start = 0;
                    Carregando = true;
                    filtro++;

                    CarregarMaisDados();
                }
            }
        }


        public ComboBox selectPrioridade { get; set; }
        public ComboBox SelectPrioridade
        {

            get
            {
                return selectPrioridade;
            }
            set
            {
                if (selectPrioridade != value)
                {
                    selectPrioridade = value;

                    // Copies the priority Id into the query; clearing the picker gives null,
                    // meaning no priority filter.
                    OrdemServico.id_prioridade = value?.Id;
                    OnPropertyChanged(nameof(SelectPrioridade));


                    // Same reset and reload as the status setter.
                    OrdemServicos.Clear();
                    Msg = "** Aguarde Carregando **";
                    start = 0;
                    Carregando = true;
                    filtro++;

                    CarregarMaisDados();
                }
            }
        }

        public object selectTipoData { get; set; }
        public object SelectTipoData
        {
            get
            {
                return selectTipoData;
            }
            set
            {
                if (selectTipoData != value)
                {
                    selectTipoData = value;
                    // A value that is not a ComboTipoDatas, or null, clears the date-type filter.
                    OrdemServico.filtro_data_atendimento = (value as ComboTipoDatas)?.id_tipo_data;

                    OnPropertyChanged(nameof(SelectTipoData));

                    OrdemServicos.Clear();
                    Msg = "** Aguarde Carregando **";
                    start = 0;
                    Carregando = true;
                    filtro++;
                    CarregarMaisDados();
                }
            }
        }

        public ObservableRangeCollection<ComboSituacao> situacaoCollection { get; set; }
        public ObservableRangeCollection<ComboSituacao> SituacaoCollection
        {
            get
            {
                return situacaoCollection;
            }
            set
            {
                if (situacaoCollection != value)
                {
                    situacaoCollection = value;
                    OnPropertyChanged("SituacaoCollection");
                }
            }
        }

        public ObservableRangeCollection<ComboBox> prioridadeCollection { get; set; }
        public ObservableRangeCollection<ComboBox> PrioridadeCollection
        {
            get
            {
                return prioridadeCollection;
            }
            set
            {
                if (prioridadeCollection != value)
                {
                    prioridadeCollection = value;
                    OnPropertyChanged("PrioridadeCollection");
                }
            }
        }

        public ObservableRangeCollection<ComboTipoDatas> tipoDatasCollection { get; set; }
        public ObservableRangeCollection<ComboTipoDatas> TipoDatasCollection
        {
            get
            {
                return tipoDatasCollection;
            }
            set
            {
                if (tipoDatasCollection != value)
                {
                    tipoDatasCollection = value;
                    OnPropertyChanged("TipoDatasCollection");
                }
            }
        }

        public OSInfo selectItem { get; set; }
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
                    OnPropertyChanged(nameof(SelectItem));
                    // Only a non-null selection opens the options, so clearing the selection does
                    // not reopen them.
                    if (SelectItem != null)
                    {
                        OpcoesSelecaoOS(SelectItem);
                    }
                }
            }
        }

        List<int> ids_os = new List<int>();
        /// <summary>
        /// Ids of the rows switched on, kept by OnSwitchToggled and handed to the batch forms. It
        /// is changed in place, so its notification fires only when the whole list is replaced.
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
                    OnPropertyChanged(nameof(Ids_os));
                }
            }
        }

        public OSInfo ordemServico { get; set; }
        /// <summary>
        /// Both the caller's parameters and the live query: the picker setters write into this
        /// object, and CarregaDados reads the structure, dates, codigo and other filters from it.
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
                    OnPropertyChanged(nameof(OrdemServico));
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
                    OnPropertyChanged(nameof(Msg));
                }
            }
        }

        /// <summary>
        /// Rows on screen: pages are appended, a filter change clears it, and AtualizaLinha swaps
        /// single rows.
        /// </summary>
        public ObservableRangeCollection<OSInfo> OrdemServicos { get; }

        /// <summary>
        /// Each read of these expression-bodied properties builds a new Command.
        /// </summary>
        public ICommand MenuOpcoesCommand => new Command(CarregaOpcoesMenu);

        public ICommand LoadMoreDataCommand => new Command(
            async () =>
            {
                await CarregarMaisDados();
            });

        public ICommand SwitchToggledCommand => new Command<OSInfo>((model) => OnSwitchToggled(model));

        public FiltrarOSQRCodeViewModel(OSInfo parametros) : base()
        {
            Ids_os = new List<int>();
            OrdemServico = parametros;
            OrdemServicos = new ObservableRangeCollection<OSInfo>();
            SituacaoCollection = new ObservableRangeCollection<ComboSituacao>();
            PrioridadeCollection = new ObservableRangeCollection<ComboBox>();
            TipoDatasCollection = new ObservableRangeCollection<ComboTipoDatas>();

            Controls.Util.AdicionarSituacoes(SituacaoCollection, "Q");
            // If AdicionarSituacoes adds nothing, FirstOrDefault gives null, which equals the
            // field's initial value, so the setter does nothing and no first page is requested.
            SelectSituacao = SituacaoCollection.FirstOrDefault();

            Controls.Util.AdicionarPrioridade(PrioridadeCollection);
            Controls.Util.AdicionarTiposDatas(TipoDatasCollection, "Q");

            // The SelectSituacao setter above has already started the first page.
            IsBusy = true;
        }

        /// <summary>
        /// Counts the filter changes, so a page asked for under an earlier filter is not shown.
        /// </summary>
        int filtro;

        /// <summary>
        /// Entry point for every page request: the constructor through SelectSituacao, the filter
        /// setters and LoadMoreDataCommand. It holds IsBusy for the whole of CarregaDados,
        /// including any re-query that it makes.
        /// </summary>
        public async Task CarregarMaisDados()
        {
            // IsBusy stops a second page request while one is in flight; a load-more trigger
            // during a fetch is ignored, not queued (a filter change is picked up by CarregaDados).
            if (IsBusy)
                return;

            IsBusy = true;

            await CarregaDados();

            IsBusy = false;
        }

        /// <summary>
        /// Fetches the page at start with App.limit rows, sending the user's ids from
        /// App.Dadosusuario together with the filters held in OrdemServico and SelectSituacao, and
        /// appends it to OrdemServicos.
        /// </summary>
        private async Task CarregaDados()
        {
            try
            {
                if (Carregando)
                {
                    // Snapshot taken before the await, to compare once the page arrives.
                    int filtroPedido = filtro;
                    List<OSInfo> Lista = await App.OrdemServicoSoapService.ListaOSMobile(start, App.limit, App.Dadosusuario.id_usuario, App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, Ids_os, this.OrdemServico.tipo_estrutura, this.OrdemServico.id_estrutura, this.OrdemServico.data_inicio, this.OrdemServico.data_fim, null, App.Dadosusuario.super_usuario, App.Dadosusuario.idsHasEmpSeg, null, this.OrdemServico.filtro_data_atendimento, null, false, this.SelectSituacao?.id_situacao, this.OrdemServico.codigo, this.OrdemServico.id_prioridade);
                    // The filter changed while this page was on its way: its rows are dropped and
                    // the new filter is queried from its first page.
                    if (filtroPedido != filtro)
                    {
                        // This repeats as long as the filter keeps changing during each fetch;
                        // only the page for the latest filtro value is kept.
                        await CarregaDados();
                        return;
                    }
                    // An empty page with no rows loaded yet means nothing matches: the message is
                    // shown and paging stops. An empty page after earlier pages falls through and
                    // simply ends paging below.
                    if (OrdemServicos.Count() <= 0 && Lista.Count() <= 0)
                    {
                        Msg = "** Nenhum Registro Encontrado **";
                        OnPropertyChanged(nameof(Msg));
                        Carregando = false;
                        IsBusy = false;
                        return;
                    }
                    total += Lista.Count();

                    // With App.limit 20 and pages of 20, 20 and 7 rows, start goes 0, 20, 40, 60
                    // and Carregando turns false after the third page, so no fourth request is
                    // made.
                    if (Lista.Count() < App.limit)
                        Carregando = false;

                    start += App.limit;
                    OrdemServicos.AddRange(Lista);
                }
            }
            catch (Exception e)
            {
                // Any failure, including one in the service call, is reported through RetornaMsg
                // before any row is added or start moves, so the list and offset stay as they
                // were.
                IsBusy = false;
                Controls.Util.RetornaMsg($"Erro: {e.Message}", 3, 3);
            }
            finally
            {
                // IsBusy is cleared on every path.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Closes one modal, or two when fechar_tudo is set, then either reloads the list (lote) or
        /// rewrites the status and dates of the rows whose ids are in Ids_OS. When no rows are
        /// loaded it returns before closing anything.
        /// </summary>
        public async Task AtualizaOrdemServico(List<int> Ids_OS, bool fechar_tudo, string tipo, DateTime? data, bool lote = false)
        {
            try
            {
                if (OrdemServicos == null || OrdemServicos.Count() <= 0)
                    return;

                await Application.Current.MainPage.Navigation.PopModalAsync();

                if (fechar_tudo)
                    await Application.Current.MainPage.Navigation.PopModalAsync();

                if (lote)
                {
                    // IsBusy is set first so that load-more triggers are ignored while the list is
                    // rebuilt; CarregaDados clears it when it finishes.
                    IsBusy = true;

                    OrdemServicos.Clear();
                    start = 0;
                    Carregando = true;
                    // The caller's list is emptied in place; when the caller passes this view
                    // model's Ids_os, the selection is cleared as well.
                    Ids_OS.Clear();

                    await CarregaDados();
                }
                else
                {
                    // ToList takes a snapshot because AtualizaLinha removes and reinserts rows,
                    // and changing the collection while enumerating it directly would throw.
                    foreach (OSInfo item in OrdemServicos.Where(c => Ids_OS.Contains(c.id_ordem_servico)).ToList())
                    {
                        if (tipo == "F")
                        {
                            // On closing, the item's type decides: C stays C, P becomes F, O
                            // becomes Q, otherwise U.
                            string situacao = item.tipo_ordem_servico == "C" ? "C" : item.tipo_ordem_servico == "P" ? "F" : item.tipo_ordem_servico == "O" ? "Q" : "U";
                            item.data_fechamento_os = data;
                            item.situacao_ordem_servico = situacao;
                        }

                        if (tipo == "C")
                        {
                            // Cancelling gives J when the item's type is P, otherwise K.
                            string situacao = item.tipo_ordem_servico == "P" ? "J" : "K";
                            item.data_rejeicao_os = data;
                            item.situacao_ordem_servico = situacao;
                        }

                        if (tipo == "J")
                        {
                            // Reopening clears the closing date. The status follows the item's
                            // type: P to H, C to I, O to O, anything else to T.
                            string situacao = item.tipo_ordem_servico == "P" ? "H" : item.tipo_ordem_servico == "C" ? "I" : item.tipo_ordem_servico == "O" ? "O" : "T";
                            item.data_fechamento_os = null;
                            item.situacao_ordem_servico = situacao;
                        }

                        // Rejecting sets status R whatever the item's type.
                        if (tipo == "R")
                        {
                            item.data_rejeicao_os = data;
                            item.situacao_ordem_servico = "R";
                        }

                        // Every matching row is refreshed, even when tipo matched none of the
                        // cases above, so its colour and label are recomputed from its current
                        // data.
                        AtualizaLinha(item);
                    }
                    // Raised for bindings on the property as a whole, on top of the collection's
                    // own change events.
                    OnPropertyChanged(nameof(OrdemServicos));
                }
            }
            catch (Exception e)
            {
                Controls.Util.RetornaMsg($"Erro: {e.Message}", 3, 3);
            }
        }

        /// <summary>
        /// Returns the first loaded row with that id, or null when there is none; pages not yet
        /// fetched are not searched.
        /// </summary>
        public OSInfo GetOrdemServico(int id_ordem_servico)
        {
            try
            {
                return OrdemServicos.FirstOrDefault(c => c.id_ordem_servico == id_ordem_servico);
            }
            catch (Exception e)
            {
                Controls.Util.RetornaMsg($"Erro: {e.Message}", 3, 3);
                return null;
            }
        }

        /// <summary>
        /// update ends up as the same object as item, so the colour and label are written onto the
        /// existing row. Removing and reinserting it at the same index makes the collection raise
        /// change events, so a bound list redraws the row. The row must already be in
        /// OrdemServicos, because its index is reused for the insert.
        /// </summary>
        void AtualizaLinha(OSInfo item)
        {
            OSInfo update = new OSInfo();
            update = item;
            CorSituacao CorSituacaoOS = ViewModels.OrdemServico.Funcoes.CorSituacaoOS(update);
            update.cor = CorSituacaoOS.Cor;
            update.situacao = CorSituacaoOS.Situacao;
            int index = OrdemServicos.IndexOf(item);
            OrdemServicos.Remove(item);
            OrdemServicos.Insert(index, update);
        }

        /// <summary>
        /// Keeps Ids_os in step with the row's selecionar flag: an id is added once when the flag
        /// is on and removed when it is off. A null model, or a state already reflected in the
        /// list, changes nothing.
        /// </summary>
        private void OnSwitchToggled(OSInfo model)
        {
            if (model != null)
            {
                int os = model.id_ordem_servico;
                if (!Ids_os.Contains(os) && model.selecionar)
                {
                    Ids_os.Add(os);
                }
                else if (Ids_os.Contains(os) && !model.selecionar)
                    Ids_os.Remove(os);
            }
        }

        private void PopupLayout_Closing(object sender, Syncfusion.XForms.Core.CancelEventArgs e)
        {
            // Clearing the selection lets a tap on the same row count as a change and reopen the
            // options.
            SelectItem = null;
        }

        /// <summary>
        /// Opções da O.S tocada, as mesmas da lista de O.S (OrdemServicoViewModel.OpcoesOS).
        /// </summary>
        void OpcoesSelecaoOS(OSInfo os)
        {
            try
            {
                // The options come from OrdemServicoViewModel.OpcoesOS, with this view model
                // passed in. The close callback reads popupLayout when it is invoked, so it closes
                // whichever popup the field holds at that moment.
                popupLayout = Util.RetornoPopup("O.S Nº " + os.id_num_os + "\n" + os.situacao, JalleNex.Portable.ViewModels.OrdemServico.OrdemServicoViewModel.OpcoesOS(os, null, this, () => popupLayout.IsOpen = false));
                popupLayout.PropertyChanged += (s, e) =>
                {
                    // Whenever IsOpen turns false, SelectItem is cleared through
                    // PopupLayout_Closing.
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
        /// Menu da lista: assinar ou fechar em lote as O.S selecionadas (Ids_os).
        /// </summary>
        void CarregaOpcoesMenu()
        {
            // One permission, AssinarOSEmLote, gates the whole menu, covering both signing and
            // closing.
            if (!App.Dadosusuario.grupoPermissoes.Contains("AssinarOSEmLote"))
            {
                Util.RetornaMsg("Sem permissão de acesso.", 2, 3);
                return;
            }
            // At least one row must be switched on.
            if (Ids_os == null || Ids_os.Count() <= 0)
            {
                Util.RetornaMsg("Nenhuma da O.S selecionada.", 2, 3);
                return;
            }
            var btnAssinar = new Button { Text = "Assinar O.S em Lote", FontAttributes = FontAttributes.Bold };
            btnAssinar.Clicked += async (s, e) =>
            {
                // The menu popup is closed before the form is pushed. FormAssinarLote receives the
                // filter object, the selected ids and the loaded rows, as the same list instances
                // this view model holds.
                popupLayout.IsOpen = false;
                await Application.Current.MainPage.Navigation.PushModalAsync(new FormAssinarLote(OrdemServico, Ids_os, OrdemServicos));
            };
            var btnFechar = new Button { Text = "Fechar O.S em Lote", FontAttributes = FontAttributes.Bold };
            btnFechar.Clicked += async (s, e) =>
            {
                popupLayout.IsOpen = false;
                // FormFecharLote receives the filter object, this view model and the same Ids_os
                // list.
                await Application.Current.MainPage.Navigation.PushModalAsync(new FormFecharLote(OrdemServico, null, this, Ids_os, false));
            };
            // The title shows the selected count; with three ids it reads "3 O.S selecionada(s)".
            popupLayout = Util.RetornoPopup(Ids_os.Count() + " O.S selecionada(s)", new List<object> { btnAssinar, btnFechar });
            popupLayout.Show();
        }
    }
}
