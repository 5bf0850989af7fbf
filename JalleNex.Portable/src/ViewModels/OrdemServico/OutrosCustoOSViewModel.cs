/*
 * Backs a modal screen that lists, adds and saves extra cost entries for one service order, using
 * the local database when the user is offline and the SOAP service when online. OutrosCusto is
 * both the form being edited and the source of the order id used to load the list and to seed new
 * entries, so that id must be set before LoadOutrosCustoCommand or AdicionarCommand runs.
 * CalculaValorCommand recomputes the entry total, and Salvar validates, stores and closes the
 * modal. ShowIcon and IsBusy keep a save or a load from starting twice.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.OrdemServico;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public class OutrosCustoOSViewModel : BaseViewModel
    {
        /// <summary>
        /// Used only when saving offline, to flag the parent order as changed.
        /// </summary>
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        private readonly ILocalDatabaseService<OutrosCustosOSInfo> _localDatabaseService;
        /// <summary>
        /// Lower-case storage behind OutrosCusto; assigning it directly skips OnPropertyChanged, so
        /// bindings should go through the capitalized property.
        /// </summary>
        public OutrosCustosOSInfo outrosCusto { get; set; }
        public OutrosCustosOSInfo OutrosCusto
        {
            get => outrosCusto;
            set { outrosCusto = value; OnPropertyChanged(); }
        }
        /// <summary>
        /// Lower-case storage behind OutrosCustos; the same rule about skipping change notification
        /// applies.
        /// </summary>
        public ObservableCollection<OutrosCustosOSInfo> outrosCustos { get; set; }
        public ObservableCollection<OutrosCustosOSInfo> OutrosCustos
        {
            get => outrosCustos;
            set { outrosCustos = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Each command getter builds a new Command on every read.
        /// </summary>
        public ICommand CalculaValorCommand { get { return new Command(CalculaValores); } }
        public ICommand SalvarCommand { get { return new Command(async () => await Salvar()); } }
        public ICommand VoltarCommand { get { return new Command(() => Application.Current.MainPage.Navigation.PopModalAsync()); } }
        public ICommand AdicionarCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // The new entry carries only the order id, so the form opens empty but bound
                    // to the same order. OutrosCusto must not be null here.
                    OutrosCustosOSInfo item = new OutrosCustosOSInfo()
                    {
                        id_ordem_servico_tempo_outros_custos = OutrosCusto.id_ordem_servico_tempo_outros_custos
                    };
                    await App.Current.MainPage.Navigation.PushModalAsync(new FormOutrosCustosOS(item));
                });
            }
        }

        public OutrosCustoOSViewModel() : base(null)
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<OutrosCustosOSInfo>>();

            // Users whose id_segmento is 4 get a different title; everyone else sees the default
            // one.
            Title = (App.Dadosusuario.id_segmento == 4) ? " Custos Adicionais" : " Outros Custos";
            // Starts with an empty entry and list so that bindings and the commands never read
            // null.
            OutrosCusto = new OutrosCustosOSInfo();
            OutrosCustos = new ObservableCollection<OutrosCustosOSInfo>();
        }

        public async Task Salvar()
        {
            try
            {
                // ShowIcon doubles as a re-entry guard: while a save is running, further taps do
                // nothing.
                if (!ShowIcon)
                {
                    // The checks run in order, blank or whitespace description, then cost of zero
                    // or less, then quantity of zero or less, so only the first failure is
                    // reported and nothing is saved.
                    if (string.IsNullOrEmpty(OutrosCusto.descricao_tempo_outros_custos) || string.IsNullOrWhiteSpace(OutrosCusto.descricao_tempo_outros_custos))
                    { Util.RetornaMsg("Informe uma descrição.", 2, 3); }
                    else if (OutrosCusto.custo_tempo_outros_custos <= 0)
                    { Util.RetornaMsg("Informe um custo.", 2, 3); }
                    else if (OutrosCusto.quantidade <= 0)
                    { Util.RetornaMsg("Informe a quantidade.", 2, 3); }
                    else
                    {
                        ShowIcon = true;
                        string retorno = "";
                        OSInfo os;
                        OutrosCustosOSInfo outroCusto;
                        if (App.Dadosusuario.offline)
                        {
                            // If the parent order is not in the local database, the flag is
                            // skipped but the cost is still added.
                            os = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == OutrosCusto.id_ordem_servico_tempo_outros_custos);
                            if (os != null)
                            {
                                os.alterado = true;
                                await _localDatabaseServiceOS.UpdateItem(os);
                            }

                            // A fresh copy with id_tempo_outros_custos set to 0 is stored rather
                            // than the bound object. Its total is whatever CalculaValores last
                            // computed, not a value recomputed here.
                            outroCusto = new OutrosCustosOSInfo()
                            {
                                id_tempo_outros_custos = 0,
                                id_ordem_servico_tempo_outros_custos = OutrosCusto.id_ordem_servico_tempo_outros_custos,
                                descricao_tempo_outros_custos = OutrosCusto.descricao_tempo_outros_custos,
                                custo_tempo_outros_custos = OutrosCusto.custo_tempo_outros_custos,
                                quantidade = OutrosCusto.quantidade,
                                custo_total_tempo_outros_custos = OutrosCusto.custo_total_tempo_outros_custos
                            };
                            await _localDatabaseService.AddItem(outroCusto);
                        }
                        else
                        {
                            // The returned string is kept in retorno but not inspected; only an
                            // exception counts as failure, and it is handled by the catch below.
                            retorno = await App.OrdemServicoSoapService.Salva_OutrosCustoOS(App.Dadosusuario.id_empresa,
                                                                                        OutrosCusto.id_ordem_servico_tempo_outros_custos,
                                                                                        OutrosCusto.descricao_tempo_outros_custos,
                                                                                        OutrosCusto.custo_tempo_outros_custos,
                                                                                        OutrosCusto.quantidade,
                                                                                        OutrosCusto.custo_total_tempo_outros_custos);
                        }
                        // ShowIcon is reset only after the modal closes; if closing throws, the
                        // catch resets it instead.
                        await Application.Current.MainPage.Navigation.PopModalAsync();
                        ShowIcon = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Clears the guard so the user can try saving again after the error message.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        public Command LoadOutrosCustoCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // A tap while a load is running is ignored; IsBusy is cleared in the finally
                    // block of the load method.
                    if (!IsBusy)
                    {
                        IsBusy = true;
                        await ExecuteLoadMaterialOSCommand();
                    }
                });
            }
        }
        public async Task ExecuteLoadMaterialOSCommand()
        {
            try
            {
                // Emptied first so that repeated loads replace the list instead of appending
                // duplicates.
                OutrosCustos.Clear();
                if (App.Dadosusuario.offline)
                {
                    // Filters by the order id held in OutrosCusto, the same id that new entries
                    // receive.
                    var find = await _localDatabaseService.GetAllItems(c => c.id_ordem_servico_tempo_outros_custos == OutrosCusto.id_ordem_servico_tempo_outros_custos);
                    foreach (var _ocos in find)
                    {
                        // Offline rows also copy the local ID; online rows below leave ID at its
                        // default because the service data is not stored locally.
                        OutrosCustos.Add(new OutrosCustosOSInfo()
                        {
                            ID = _ocos.ID,
                            id_tempo_outros_custos = _ocos.id_tempo_outros_custos,
                            id_ordem_servico_tempo_outros_custos = _ocos.id_ordem_servico_tempo_outros_custos,
                            custo_tempo_outros_custos = _ocos.custo_tempo_outros_custos,
                            descricao_tempo_outros_custos = _ocos.descricao_tempo_outros_custos,
                            quantidade = _ocos.quantidade,
                            custo_total_tempo_outros_custos = _ocos.custo_total_tempo_outros_custos
                        });
                    }
                }
                else
                {
                    // An exception from the service leaves the list empty or partly filled, and it
                    // ends in the error message.
                    var find = await App.OrdemServicoSoapService.ListaOutrosCustoOS(App.Dadosusuario.id_empresa, OutrosCusto.id_ordem_servico_tempo_outros_custos);
                    foreach (var _ocos in find)
                    {
                        OutrosCustos.Add(new OutrosCustosOSInfo()
                        {
                            id_tempo_outros_custos = _ocos.id_tempo_outros_custos,
                            id_ordem_servico_tempo_outros_custos = _ocos.id_ordem_servico_tempo_outros_custos,
                            custo_tempo_outros_custos = _ocos.custo_tempo_outros_custos,
                            descricao_tempo_outros_custos = _ocos.descricao_tempo_outros_custos,
                            quantidade = _ocos.quantidade,
                            custo_total_tempo_outros_custos = _ocos.custo_total_tempo_outros_custos
                        });
                    }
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
            LoadOutrosCustoCommand.ChangeCanExecute();
        }

        public void CalculaValores()
        {
            try
            {
                // Example: quantity 3 and unit cost 12.5 give 37.5. A unit cost of zero or less
                // gives 0 whatever the quantity is.
                OutrosCusto.custo_total_tempo_outros_custos = (OutrosCusto.custo_tempo_outros_custos > 0) ? (OutrosCusto.quantidade * OutrosCusto.custo_tempo_outros_custos) : 0;
                // Raising the change on OutrosCusto makes bindings read the whole object again,
                // which is how the new total shows on screen.
                OnPropertyChanged("OutrosCusto");
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
        /// <summary>
        /// Outros custos não têm alteração no servidor (só inclusão e exclusão): avisa e interrompe a edição.
        /// </summary>
        public bool ExibirAlerta()
        {
            Util.RetornaMsg("Alteração de outros custos não disponível: exclua e inclua novamente.", 2, 3);
            // Always returns true after showing the message.
            return true;
        }
    }
}
