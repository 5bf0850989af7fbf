/*
 * Backs a filter modal for a quote list: it offers a fixed set of situation options and a client
 * list, and writes the chosen criteria into the ListaOrcamentoViewModel given to its constructor.
 * CarregaDadosCommand fills the client list, from the local database when the user is offline and
 * from the SOAP service otherwise. FiltrarCommand resets that list's paging state, builds a new
 * filter object from OrcamentoSelecionado and SelectSituacao, closes the modal and asks the list
 * to load again. The constructor must run first, since it creates both collections and picks the
 * first situation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.ViewModels.Orcamento;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Ticket;

/// <summary>
///     The orçamento filter view model.
/// </summary>
public class FiltroOrcamentoViewModel : BaseViewModel
{
    /// <summary>
    ///     The local database service.
    /// </summary>
    private readonly ILocalDatabaseService<ClienteInfo> _localDatabaseService;

    /// <summary>
    /// Backing field of ShowDatas; it is public, so writing it directly raises no change
    /// notification.
    /// </summary>
    public bool showDatas = false;

    private ListaOrcamentoViewModel _OrcamentoViewModel;

    /// <summary>
    /// Public storage behind OrcamentoSelecionado; setting it directly raises no change
    /// notification, unlike the PascalCase wrapper below.
    /// </summary>
    public OrcamentoRapidoInfo orcamentoSelecionado { get; set; }

    /// <summary>
    ///     Gets or sets the selected orçamento.
    /// </summary>
    public OrcamentoRapidoInfo OrcamentoSelecionado
    {
        get => orcamentoSelecionado;
        set
        {
            // Notifies only on a change, so assigning the instance already held raises nothing.
            if (orcamentoSelecionado != value)
            {
                orcamentoSelecionado = value;
                OnPropertyChanged(nameof(OrcamentoSelecionado));
            }
        }
    }

    public object selectTipoData { get; set; }

    /// <summary>
    ///     Gets or sets the select tipo data.
    /// </summary>
    public object SelectTipoData
    {
        get => selectTipoData;
        set
        {
            // With the static type object, != compares references, so two boxed values with equal
            // content still count as a change and notify.
            if (selectTipoData != value)
            {
                selectTipoData = value;
                OnPropertyChanged(nameof(SelectTipoData));
            }
        }
    }

    public ComboSituacao selectSituacao { get; set; }

    /// <summary>
    ///     Gets or sets the select situação.
    /// </summary>
    public ComboSituacao SelectSituacao
    {
        get => selectSituacao;
        set
        {
            if (selectSituacao != value)
            {
                selectSituacao = value;
                OnPropertyChanged(nameof(SelectSituacao));
                ShowDatas = SelectSituacao?.id_situacao == "D";
                OnPropertyChanged(nameof(ShowDatas));
            }
        }
    }

    /// <summary>
    ///     Gets or sets the select show.
    /// </summary>
    public bool ShowDatas
    {
        get => showDatas;
        set
        {
            if (showDatas != value)
            {
                showDatas = value;
                OnPropertyChanged(nameof(ShowDatas));
            }
        }
    }

    public ObservableRangeCollection<ComboSituacao> situacaoCollection { get; set; }

    /// <summary>
    ///     Obtém ou define a coleção de situações.
    /// </summary>
    public ObservableRangeCollection<ComboSituacao> SituacaoCollection
    {
        get => situacaoCollection;
        set
        {
            if (situacaoCollection != value)
            {
                situacaoCollection = value;
                OnPropertyChanged(nameof(SituacaoCollection));
            }
        }
    }

    public ObservableRangeCollection<ComboBox> clienteCollection { get; set; }

    /// <summary>
    ///     Obtém ou define a cliente coleção.
    /// </summary>
    public ObservableRangeCollection<ComboBox> ClienteCollection
    {
        get => clienteCollection;
        set
        {
            if (clienteCollection != value)
            {
                clienteCollection = value;
                OnPropertyChanged(nameof(ClienteCollection));
            }
        }
    }

    /// <summary>
    ///     Gets the filter command.
    /// </summary>
    /// <value>The filter command.</value>
    public ICommand FiltrarCommand => new Command(async () => { await FiltrarDados(); });

    /// <summary>
    ///     Gets the load data command.
    /// </summary>
    /// <value>The load data command.</value>
    public ICommand CarregaDadosCommand => new Command(async () => { await CarregaDados(); });

    /// <summary>
    /// The list view model is kept so FiltrarDados can write the filter into it and trigger its
    /// reload.
    /// </summary>
    public FiltroOrcamentoViewModel(ListaOrcamentoViewModel orcamentoViewModel) : base(null)
    {
        _localDatabaseService = DependencyService.Get<ILocalDatabaseService<ClienteInfo>>();
        _OrcamentoViewModel = orcamentoViewModel;
        OrcamentoSelecionado = new OrcamentoRapidoInfo();

        ClienteCollection = new ObservableRangeCollection<ComboBox>();
        SituacaoCollection = new ObservableRangeCollection<ComboSituacao>
        {
            new() { id_situacao = null, descricao = "Todos" },
            new() { id_situacao = "H", descricao = "Hoje" },
            new() { id_situacao = "P", descricao = "Próximo 07 dias" },
            new() { id_situacao = "M", descricao = "Próximo 30 dias" },
            new() { id_situacao = "E", descricao = "Em Aberto" },
            new() { id_situacao = "O", descricao = "Aprovado" },
            new() { id_situacao = "T", descricao = "Concluído" },
            new() { id_situacao = "R", descricao = "Reprovado" },
            new() { id_situacao = "C", descricao = "Cancelado" },
            new() { id_situacao = "A", descricao = "Aguardando Aprovação" },
            new() { id_situacao = "D", descricao = "Filtrar por data" }
        };

        SelectSituacao = SituacaoCollection.FirstOrDefault();

        // Stays true until CarregaDados finishes, because its finally block is the place that
        // clears it.
        IsBusy = true;
    }

    private async Task CarregaDados()
    {
        try
        {
            // Cleared first so running the command again does not duplicate clients.
            ClienteCollection.Clear();
            if (App.Dadosusuario.offline)
            {
                // Offline path: each ClienteInfo is mapped to a ComboBox, with id_cliente as Id
                // and nome_fantasia as Descricao.
                var clientes = await _localDatabaseService.GetAllItems();

                var clienteList = new List<ComboBox>();

                foreach (var cliente in clientes)
                    clienteList.Add(new ComboBox
                    {
                        Id = cliente.id_cliente,
                        Descricao = cliente.nome_fantasia
                    });

                // With no clients, nothing is added and the collection stays empty.
                if (clienteList.Count() > 0)
                    ClienteCollection.AddRange(clienteList);
            }
            else
            {
                // Online path: the service receives the user's company, segment, user id and
                // super-user flag, and its items are added as they are.
                var retCliente = await App.OrdemServicoSoapService.ListaCliente(App.Dadosusuario.id_empresa,
                    App.Dadosusuario.id_segmento, App.Dadosusuario.id_usuario, App.Dadosusuario.super_usuario);

                if (retCliente.Count() > 0) ClienteCollection.AddRange(retCliente);
            }
        }
        catch (Exception ex)
        {
            // The error is shown through Util.RetornaMsg; finally clears IsBusy again on every
            // path.
            IsBusy = false;
            Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
        }
        finally
        {
            IsBusy = false;
        }
    }

    private async Task FiltrarDados()
    {
        try
        {
            ShowIcon = true;
            // Clearing the items and setting total and start to zero makes the next load begin
            // from the start of the results.
            _OrcamentoViewModel.Orcamentos.Clear();
            _OrcamentoViewModel.total = 0;
            _OrcamentoViewModel.start = 0;
            _OrcamentoViewModel.Carregando = true;
            // A client id of zero or below becomes 0, e.g. -1 → 0, 15 → 15.
            _OrcamentoViewModel.Orcamento = new OrcamentoRapidoInfo
            {
                id_cliente = OrcamentoSelecionado.id_cliente > 0 ? OrcamentoSelecionado.id_cliente : 0,
                filtro_data_atendimento = SelectSituacao.id_situacao,
                data_inicio = OrcamentoSelecionado.data_inicio,
                data_fim = OrcamentoSelecionado.data_fim,
                num_orcamento = OrcamentoSelecionado.num_orcamento
            };
            // The modal closes before loading begins; if closing throws, the catch shows the error
            // and no reload happens.
            await Application.Current.MainPage.Navigation.PopModalAsync(); //fecha o filtro
            await _OrcamentoViewModel.CarregarMaisDados();
        }
        catch (Exception ex)
        {
            ShowIcon = false;
            Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
        }
        finally
        {
            // ShowIcon is cleared whether the filter succeeds or fails.
            ShowIcon = false;
        }
    }
}
