/*
 * Runs a ticket filter form for a ListTicketViewModel. It offers a fixed list of situation options
 * and a client list loaded from the SOAP service, and keeps the chosen criteria in
 * TicketSelecionado. On filtering, it copies those criteria into the list view model, resets that
 * view model's paging state, closes the modal and asks the list to reload. CarregaDadosCommand
 * must run for the client list to have any entries. Choosing the situation "D" is what makes the
 * date fields visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Ticket
{
    public class FiltroTicketViewModel : BaseViewModel
    {

        #region PROPRIEDADES
        /// <summary>
        /// Shared list view model, held by reference; FiltrarDados overwrites its Atendimentos,
        /// paging counters and TicketSelecionado.
        /// </summary>
        ListTicketViewModel _TicketViewModel;

        public AtendimentoInfo ticketSelecionado { get; set; }
        /// <summary>
        /// Bound to the form; only id_cliente, id_num_os, the two dates and num_orcamento are read
        /// when filtering.
        /// </summary>
        public AtendimentoInfo TicketSelecionado
        {
            get { return ticketSelecionado; }
            set
            {
                if (ticketSelecionado != value)
                {
                    ticketSelecionado = value;
                    OnPropertyChanged(nameof(TicketSelecionado));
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
                    OnPropertyChanged(nameof(SelectTipoData));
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
                    OnPropertyChanged(nameof(SelectSituacao));
                    // Date fields show only for the "Filtrar por data" option: picking "D" sets
                    // ShowDatas true, while picking "H" (Hoje) sets it false.
                    ShowDatas = SelectSituacao.id_situacao == "D" ? true : false;
                    OnPropertyChanged(nameof(ShowDatas));
                }
            }
        }
        /// <summary>
        /// Starts true, but the constructor selects "A" first, which turns it false before the form
        /// is shown.
        /// </summary>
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
                    OnPropertyChanged(nameof(SituacaoCollection));
                }
            }
        }

        public ObservableRangeCollection<ComboBox> clienteCollection { get; set; }
        public ObservableRangeCollection<ComboBox> ClienteCollection
        {
            get
            {
                return clienteCollection;
            }
            set
            {
                if (clienteCollection != value)
                {
                    clienteCollection = value;
                    OnPropertyChanged(nameof(ClienteCollection));
                }
            }
        }

        #endregion

        #region COMANDOS

        /// <summary>
        /// Each read of the property builds a new Command; any exceptions are handled inside
        /// FiltrarDados, not here.
        /// </summary>
        public ICommand FiltrarCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await FiltrarDados();
                });
            }
        }

        public ICommand CarregaDadosCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await CarregaDados();
                });
            }
        }

        #endregion

        public FiltroTicketViewModel(ListTicketViewModel ticketViewModel) : base(null)
        {
            _TicketViewModel = ticketViewModel;

            TicketSelecionado = new AtendimentoInfo();
            ClienteCollection = new ObservableRangeCollection<ComboBox>();

            var situaOpcoes = new ObservableRangeCollection<ComboSituacao>();
            situaOpcoes.Add(new ComboSituacao() { id_situacao = "A", descricao = "Vencido" });
            situaOpcoes.Add(new ComboSituacao() { id_situacao = "H", descricao = "Hoje" });
            situaOpcoes.Add(new ComboSituacao() { id_situacao = "P", descricao = "Próximo 07 dias" });
            situaOpcoes.Add(new ComboSituacao() { id_situacao = "M", descricao = "Próximo 30 dias" });
            situaOpcoes.Add(new ComboSituacao() { id_situacao = "E", descricao = "Em Aberto" });
            situaOpcoes.Add(new ComboSituacao() { id_situacao = "N", descricao = "Em Andamento" });
            situaOpcoes.Add(new ComboSituacao() { id_situacao = "C", descricao = "Concluído" });
            situaOpcoes.Add(new ComboSituacao() { id_situacao = "L", descricao = "Cancelado" });
            situaOpcoes.Add(new ComboSituacao() { id_situacao = null, descricao = "Todos" });
            situaOpcoes.Add(new ComboSituacao() { id_situacao = "D", descricao = "Filtrar por data" });
            SituacaoCollection = situaOpcoes;

            // The first option is "Vencido" (A), so the form opens on that situation with the
            // dates hidden.
            SelectSituacao = SituacaoCollection.FirstOrDefault();
            // The busy flag stays set until CarregaDados finishes, because its finally block
            // clears it.
            IsBusy = true;
        }

        #region MÉTODOS
        async Task CarregaDados()
        {
            try
            {
                // Clears the list before fetching so that repeated loads don't add duplicate
                // clients; an empty result leaves the list empty.
                ClienteCollection.Clear();
                List<ComboBox> result = await App.OrdemServicoSoapService.ListaCliente(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.id_usuario, App.Dadosusuario.super_usuario);
                if (result.Count() > 0)
                    ClienteCollection.AddRange(result);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async Task FiltrarDados()
        {
            try
            {
                // The icon stays visible during the whole filter run; the finally block hides it
                // whether the run succeeds or fails.
                ShowIcon = true;

                // Clears the current results and sets total and start to 0, so that
                // CarregarMaisDados loads from the first page under the new criteria instead of
                // adding to the old pages.
                _TicketViewModel.Atendimentos.Clear();
                _TicketViewModel.total = 0;
                _TicketViewModel.start = 0;
                _TicketViewModel.Carregando = true;

                // Builds a new criteria object rather than sharing this form's instance. IDs that
                // are not positive become 0: for example, an id_cliente of -1 is sent as 0, while
                // 5 stays 5.
                _TicketViewModel.TicketSelecionado = new AtendimentoInfo()
                {
                    id_cliente = TicketSelecionado.id_cliente > 0 ? TicketSelecionado.id_cliente : 0,
                    id_num_os = TicketSelecionado.id_num_os > 0 ? TicketSelecionado.id_num_os : 0,
                    filtro_data_atendimento = SelectSituacao.id_situacao,
                    data_inicio = TicketSelecionado.data_inicio,
                    data_fim = TicketSelecionado.data_fim,

                    num_orcamento = TicketSelecionado.num_orcamento
                };
                // The modal closes before the reload starts. If closing it throws, the reload is
                // skipped and the error message is shown instead.
                await App.Current.MainPage.Navigation.PopModalAsync();
                await _TicketViewModel.CarregarMaisDados();
            }
            catch (Exception ex)
            {
                ShowIcon = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
            }
            finally
            {
                ShowIcon = false;
            }
        }

        #endregion
    }
}
