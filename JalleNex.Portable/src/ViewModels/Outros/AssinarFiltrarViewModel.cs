/*
 * A view model that gathers the OS ids to sign and, when FecharOSLote is on, to close, then hands
 * them to the base SalvaAssinaturaFechamento. With showFiltro true, CarregaDados loads the
 * clients. Choosing a client, location, object or component clears every lower level and loads the
 * next list. Filtrar sends the deepest chosen level, with the situation, priority, dates and date
 * kind, to BuscaOSAssinarFechar; offline it reads the local OS that are still open. It then
 * replaces Ids_os with the distinct ids it found. With showFiltro false, the ids given to the
 * constructor are the set, and their count shows at once.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Outros
{
    /// <summary>
    /// Signs, and optionally closes, a set of OS (FormAssinarFecharDireto): from Home the set is
    /// the open OS of a filter (situation, priority, dates, structure: BuscaOSAssinarFechar); from
    /// a visit it is the ids given.
    /// </summary>
    public class AssinarFiltrarViewModel : AssinaturaFechamentoViewModel
    {
        /// <summary>
        /// This is the set that Salvar sends. Each Filtrar replaces it whole, and after the
        /// constructor it is never null.
        /// </summary>
        List<int> Ids_os;

        bool showFiltro;
        public bool ShowFiltro { get => showFiltro; set => SetProperty(ref showFiltro, value); }

        /// <summary>
        /// Shows the total line. It starts false when the filter is shown and stays false until the
        /// first Filtrar.
        /// </summary>
        bool msgTotal;
        public bool MsgTotal { get => msgTotal; set => SetProperty(ref msgTotal, value); }

        /// <summary>
        /// Despite the name, this holds a number: the count of Ids_os.
        /// </summary>
        int textoTotalOS;
        public int TextoTotalOS { get => textoTotalOS; set => SetProperty(ref textoTotalOS, value); }

        bool fecharOSLote;
        public bool FecharOSLote { get => fecharOSLote; set => SetProperty(ref fecharOSLote, value); }

        /// <summary>
        /// The "Fechar O.S em Lote" switch: it shows the closing date and activities.
        /// </summary>
        public bool IsfecharOSLote
        {
            get => FecharOSLote;
            // Raises its own change event in addition to FecharOSLote's, so bindings to either
            // name update.
            set { FecharOSLote = value; OnPropertyChanged(nameof(IsfecharOSLote)); }
        }

        bool showDatas = true;
        public bool ShowDatas { get => showDatas; set => SetProperty(ref showDatas, value); }

        public ObservableRangeCollection<ComboSituacao> SituacaoCollection { get; } = new ObservableRangeCollection<ComboSituacao>();
        public ObservableRangeCollection<ComboBox> PrioridadeCollection { get; } = new ObservableRangeCollection<ComboBox>();
        public ObservableRangeCollection<ComboTipoDatas> TipoDatasCollection { get; } = new ObservableRangeCollection<ComboTipoDatas>();

        ComboSituacao selectSituacao;
        public ComboSituacao SelectSituacao
        {
            get => selectSituacao;
            set
            {
                if (SetProperty(ref selectSituacao, value))
                {
                    // Writes the choice into OrdemServico, where Filtrar reads it; clearing the
                    // choice stores null.
                    OrdemServico.situacao_ordem_servico = value?.id_situacao;
                    // Situations H, P and M hide the date fields; any other value, or null, shows
                    // them. For example, choosing "H" sets ShowDatas to false, and clearing the
                    // choice sets it back to true.
                    ShowDatas = !(value?.id_situacao == "H" || value?.id_situacao == "P" || value?.id_situacao == "M");
                }
            }
        }

        ComboBox selectPrioridade;
        public ComboBox SelectPrioridade
        {
            get => selectPrioridade;
            set
            {
                // The chosen priority id goes into OrdemServico.id_prioridade, which Filtrar
                // sends; clearing the choice stores null.
                if (SetProperty(ref selectPrioridade, value))
                    OrdemServico.id_prioridade = value?.Id;
            }
        }

        object selectTipoData;
        public object SelectTipoData { get => selectTipoData; set => SetProperty(ref selectTipoData, value); }

        #region Estrutura (ItensEstruturaGeralView)
        public ObservableRangeCollection<ComboBox> ClienteCollection { get; } = new ObservableRangeCollection<ComboBox>();
        public ObservableRangeCollection<ComboBox> LocalizacaoCollection { get; } = new ObservableRangeCollection<ComboBox>();
        public ObservableRangeCollection<ComboBox> ObjetoCollection { get; } = new ObservableRangeCollection<ComboBox>();
        public ObservableRangeCollection<ComboBox> ComponenteCollection { get; } = new ObservableRangeCollection<ComboBox>();
        public ObservableRangeCollection<ComboBox> PecaCollection { get; } = new ObservableRangeCollection<ComboBox>();

        public bool EnabledCliente => true;
        /// <summary>
        /// Each flag is computed from the level above, so the setters below raise its change event
        /// by hand. Hidden_estrutura becomes true once a client is chosen.
        /// </summary>
        public bool Hidden_estrutura => SelecionaItemCliente != null;
        public bool ShowObjeto => SelecionaItemLocalizacao != null;
        public bool ShowComponente => SelecionaItemObjeto != null;
        public bool ShowPeca => SelecionaItemComponente != null;

        ComboBox selecionaItemCliente;
        public ComboBox SelecionaItemCliente
        {
            get => selecionaItemCliente;
            set
            {
                // A new client sets the location to null. If a location was chosen, its setter
                // clears the object, and so on down to the piece. The setter then loads the
                // locations for this client.
                if (SetProperty(ref selecionaItemCliente, value))
                {
                    SelecionaItemLocalizacao = null;
                    LocalizacaoCollection.Clear();
                    OnPropertyChanged(nameof(Hidden_estrutura));
                    // Setting the client to null leaves every lower list empty.
                    if (value != null)
                        CarregaCombo(LocalizacaoCollection, () => App.OrdemServicoSoapService.ListaLocalizacoes(App.Dadosusuario.id_empresa, value.Id, App.Dadosusuario.idsHasEmpSeg));
                }
            }
        }

        ComboBox selecionaItemLocalizacao;
        public ComboBox SelecionaItemLocalizacao
        {
            get => selecionaItemLocalizacao;
            set
            {
                if (SetProperty(ref selecionaItemLocalizacao, value))
                {
                    SelecionaItemObjeto = null;
                    ObjetoCollection.Clear();
                    OnPropertyChanged(nameof(ShowObjeto));
                    if (value != null)
                        CarregaCombo(ObjetoCollection, () => App.OrdemServicoSoapService.ListaObjetoManutencao(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, value.Id));
                }
            }
        }

        ComboBox selecionaItemObjeto;
        public ComboBox SelecionaItemObjeto
        {
            get => selecionaItemObjeto;
            set
            {
                if (SetProperty(ref selecionaItemObjeto, value))
                {
                    SelecionaItemComponente = null;
                    ComponenteCollection.Clear();
                    OnPropertyChanged(nameof(ShowComponente));
                    if (value != null)
                        CarregaCombo(ComponenteCollection, () => App.OrdemServicoSoapService.ListaComponente(value.Id, App.Dadosusuario.id_empresa));
                }
            }
        }

        ComboBox selecionaItemComponente;
        public ComboBox SelecionaItemComponente
        {
            get => selecionaItemComponente;
            set
            {
                if (SetProperty(ref selecionaItemComponente, value))
                {
                    // Piece is the last level, so its setter only stores the value.
                    SelecionaItemPeca = null;
                    PecaCollection.Clear();
                    OnPropertyChanged(nameof(ShowPeca));
                    if (value != null)
                        CarregaCombo(PecaCollection, () => App.OrdemServicoSoapService.ListaPeca(value.Id, App.Dadosusuario.id_empresa));
                }
            }
        }

        ComboBox selecionaItemPeca;
        public ComboBox SelecionaItemPeca { get => selecionaItemPeca; set => SetProperty(ref selecionaItemPeca, value); }

        /// <summary>
        /// Being async void, this runs without being awaited, so the setter returns before the list
        /// arrives. Errors are caught here because they cannot reach the caller. Offline, nothing
        /// is loaded and the combo stays empty.
        /// </summary>
        async void CarregaCombo(ObservableRangeCollection<ComboBox> colecao, Func<Task<List<ComboBox>>> busca)
        {
            try
            {
                if (App.Dadosusuario.offline)
                    return;
                // Adds to whatever the collection already holds. The setters clear it first, so
                // one list replaces the previous one.
                colecao.AddRange(await busca());
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
        }
        #endregion

        public ICommand FiltrarCommand => new Command(async () => await Filtrar());

        public AssinarFiltrarViewModel(List<int> ids_os, bool showFiltro) : base(new OSInfo())
        {
            // A null list becomes empty, so Count and Salvar still work.
            Ids_os = ids_os ?? new List<int>();
            ShowFiltro = showFiltro;
            // The default filter window runs from today minus 30 days to today.
            OrdemServico.data_inicio = DateTime.Today.AddDays(-30);
            OrdemServico.data_fim = DateTime.Today;
            OrdemServico.filtro_data_atendimento = "S";

            Util.AdicionarSituacoes(SituacaoCollection, "F");
            Util.AdicionarPrioridade(PrioridadeCollection);
            Util.AdicionarTiposDatas(TipoDatasCollection, "F");
            // Starts on situation "A" when the list has it. This goes through the setter, so
            // OrdemServico gets "A" and ShowDatas stays true.
            SelectSituacao = SituacaoCollection.FirstOrDefault(s => s.id_situacao == "A");

            TextoTotalOS = Ids_os.Count;
            // From a visit the total shows at once; with the filter it waits for Filtrar.
            MsgTotal = !showFiltro;
        }

        protected override async Task CarregaDados()
        {
            try
            {
                // Clients load only when the filter is shown and the user is online, and only
                // while the list is empty, so later calls skip the request.
                if (ShowFiltro && !App.Dadosusuario.offline && ClienteCollection.Count == 0)
                    ClienteCollection.AddRange(await App.OrdemServicoSoapService.ListaCliente(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.id_usuario, App.Dadosusuario.super_usuario));
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
            finally
            {
                // IsBusy is cleared whether or not the load failed.
                IsBusy = false;
            }
        }

        /// <summary>
        /// The deepest structure item chosen, as the list's filter takes it (tipo L/O/C/P, X).
        /// </summary>
        KeyValuePair<string, int?> Estrutura()
        {
            // Levels are checked from the deepest up, and the first one chosen wins. For example,
            // with only a client and a location chosen, the result is ("L", location id). With
            // nothing chosen, both parts are null.
            if (SelecionaItemPeca != null) return new KeyValuePair<string, int?>("P", SelecionaItemPeca.Id);
            if (SelecionaItemComponente != null) return new KeyValuePair<string, int?>("C", SelecionaItemComponente.Id);
            if (SelecionaItemObjeto != null) return new KeyValuePair<string, int?>("O", SelecionaItemObjeto.Id);
            if (SelecionaItemLocalizacao != null) return new KeyValuePair<string, int?>("L", SelecionaItemLocalizacao.Id);
            if (SelecionaItemCliente != null) return new KeyValuePair<string, int?>("X", SelecionaItemCliente.Id);
            return new KeyValuePair<string, int?>(null, null);
        }

        async Task Filtrar()
        {
            try
            {
                // The same ShowIcon guard as in saving: a tap during a running search is ignored.
                if (ShowIcon)
                    return;
                ShowIcon = true;
                List<OSInfo> lista;
                // In this branch the filter fields on screen are not used.
                if (App.Dadosusuario.offline)
                {
                    // Offline the downloaded OS of the segment still open are the set.
                    lista = await _localDatabaseServiceOS.GetAllItems(a => a.id_segmento == App.Dadosusuario.id_segmento && a.data_fechamento_os == null && a.data_rejeicao_os == null);
                }
                else
                {
                    // This return is inside the try, so the finally block still resets ShowIcon.
                    if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected) { Util.RetornaMsg(App.MsgDispositivoOffline, 3, 3); return; }
                    var estrutura = Estrutura();
                    // A null start or end date falls back to today.
                    lista = await App.OrdemServicoSoapService.BuscaOSAssinarFechar(App.Dadosusuario.id_usuario, App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento,
                        estrutura.Key, estrutura.Value, OrdemServico.data_inicio ?? DateTime.Today, OrdemServico.data_fim ?? DateTime.Today, App.Dadosusuario.super_usuario,
                        App.Dadosusuario.idsHasEmpSeg, OrdemServico.situacao_ordem_servico, OrdemServico.filtro_data_atendimento, OrdemServico.id_prioridade);
                }
                // Repeated ids count once, and a null list gives zero ids. For example, rows for
                // OS 5, 5 and 8 give Ids_os {5, 8} and a total of 2.
                Ids_os = (lista ?? new List<OSInfo>()).Select(o => o.id_ordem_servico).Distinct().ToList();
                TextoTotalOS = Ids_os.Count;
                // The total is shown even when it is zero, so an empty result is visible.
                MsgTotal = true;
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
            finally
            {
                // Runs on every exit, including the early return and errors, so searching never
                // stays locked.
                ShowIcon = false;
            }
        }

        /// <summary>
        /// Sends the Ids_os current at the moment of saving, whether they came from the constructor
        /// or from the last Filtrar.
        /// </summary>
        protected override Task Salvar() => SalvaAssinaturaFechamento(Ids_os, FecharOSLote, false, false);
    }
}
