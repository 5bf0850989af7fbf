/*
 * Backs a screen that lists the work instructions linked to one service order, fills a picker with
 * the instructions available to choose from, and saves a new link. Each load and save branches on
 * App.Dadosusuario.offline: offline it uses the local database services resolved through
 * DependencyService, and online it calls App.OrdemServicoSoapService. InstrucaoTrabalho carries
 * the current service order id and the chosen instruction id, and every load and save reads it, so
 * id_ordem_servico must be set before loading the list. IsBusy keeps a load from starting while
 * another is running, and each load method clears it in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Models;
using Xamarin.Forms;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Views.OrdemServico;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public class InstrucaoTrabalhoOSViewModel : Base.BaseViewModel
    {
        /// <summary>
        /// Local tables for service orders, the instruction catalog and the order-to-instruction
        /// link rows, in that order.
        /// </summary>
        readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        readonly ILocalDatabaseService<InstrucaoTrabalhoInfo> _localDatabaseServiceInstrucao;
        readonly ILocalDatabaseService<InstrucaoOSInfo> _localDatabaseServiceInstrucaoOS;

        /// <summary>
        /// Backing store for InstrucaoTrabalho; assigning this directly raises no change
        /// notification, so bindings only refresh through the capitalized property.
        /// </summary>
        public InstrucaoOSInfo instrucaoTrabalho { get; set; }
        public InstrucaoOSInfo InstrucaoTrabalho
        {
            get { return instrucaoTrabalho; }
            set
            {
                instrucaoTrabalho = value;
                OnPropertyChanged("InstrucaoTrabalho");
            }
        }

        /// <summary>
        /// Backing store for InstrucaoTrabalhos, with the same lack of notification as
        /// instrucaoTrabalho.
        /// </summary>
        public ObservableCollection<InstrucaoOSInfo> instrucaoTrabalhos { get; set; }
        public ObservableCollection<InstrucaoOSInfo> InstrucaoTrabalhos
        {
            get { return instrucaoTrabalhos; }
            set
            {
                instrucaoTrabalhos = value;
                OnPropertyChanged("InstrucaoTrabalhos");
            }
        }

        /// <summary>
        /// Picker source, filled from the catalog with only id and title per entry.
        /// </summary>
        private ObservableCollection<ComboInstrucaoTrabalho> instrucaoTrabalhoCollection;
        public ObservableCollection<ComboInstrucaoTrabalho> InstrucaoTrabalhoCollection
        {
            get { return instrucaoTrabalhoCollection; }
            set
            {
                instrucaoTrabalhoCollection = value;
                OnPropertyChanged("InstrucaoTrabalhoCollection");
            }
        }

        public ICommand SalvarCommand => new Command(async () => await Salvar());
        public ICommand VoltarCommand => new Command(() => App.Current.MainPage.Navigation.PopModalAsync());
        /// <summary>
        /// Opens the instruction form on a new record that carries only the current order id, so
        /// whatever the form saves is tied to this order.
        /// </summary>
        public ICommand AdicionarCommand => new Command(async () =>
        {
            var instrucao = new InstrucaoOSInfo();
            instrucao.id_ordem_servico = InstrucaoTrabalho.id_ordem_servico;

            await Application.Current.MainPage.Navigation.PushModalAsync(new FormInstrucaoTrabalho(instrucao));
        });

        /// <summary>
        /// Starts every collection and the current record as empty objects, so bindings and the
        /// commands find no nulls before the first load.
        /// </summary>
        public InstrucaoTrabalhoOSViewModel()
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseServiceInstrucao = DependencyService.Get<ILocalDatabaseService<InstrucaoTrabalhoInfo>>();
            _localDatabaseServiceInstrucaoOS = DependencyService.Get<ILocalDatabaseService<InstrucaoOSInfo>>();

            InstrucaoTrabalho = new InstrucaoOSInfo();

            InstrucaoTrabalhos = new ObservableCollection<InstrucaoOSInfo>();
            InstrucaoTrabalhoCollection = new ObservableCollection<ComboInstrucaoTrabalho>();
        }

        public async Task Salvar()
        {
            try
            {
                // Does nothing at all while ShowIcon is true.
                if (!ShowIcon)
                {
                    // An id of zero or less means no instruction was picked, so the user gets a
                    // message and nothing is written.
                    if (InstrucaoTrabalho.id_instrucao <= 0)
                    {
                        Controls.Util.RetornaMsg("Informe uma Instrução de Trabalho", 2, 3);
                    }
                    else
                    {
                        IsBusy = true;

                        if (App.Dadosusuario.offline)
                        {
                            // Offline, the owning service order is flagged as altered before the
                            // link row is added; if no local order matches, only the link row is
                            // written.
                            var instrucaoOS = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == InstrucaoTrabalho.id_ordem_servico);

                            if (instrucaoOS != null)
                            {
                                instrucaoOS.alterado = true;
                                await _localDatabaseServiceOS.UpdateItem(instrucaoOS);
                            }

                            var instrucao = new InstrucaoOSInfo();
                            instrucao.id_instrucao = InstrucaoTrabalho.id_instrucao;
                            instrucao.id_ordem_servico = InstrucaoTrabalho.id_ordem_servico;
                            // A link created offline has a zero link id, which the offline list
                            // later copies unchanged into id_instrucao_trabalho_ordem_servico.
                            instrucao.id_instrucao_trabalho_ordem_servico = 0;
                            await _localDatabaseServiceInstrucaoOS.AddItem(instrucao);
                        }
                        else
                        {
                            // Online, the link is saved on the service by company id, instruction
                            // id and order id, with nothing written locally.
                            var response = await App.OrdemServicoSoapService.SalvaInstrucaoTrabalhoOS(App.Dadosusuario.id_empresa, InstrucaoTrabalho.id_instrucao, InstrucaoTrabalho.id_ordem_servico);
                        }

                        // The modal closes only after a successful save; an exception skips this
                        // and lands in the catch, leaving the form open with its message.
                        await Application.Current.MainPage.Navigation.PopModalAsync();
                        IsBusy = false;
                    }
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Controls.Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        /// <summary>
        /// Each get builds a new Command; the IsBusy check makes a second run return at once while
        /// a load is in progress.
        /// </summary>
        public Command LoadCarregaCampoCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (IsBusy)
                        return;

                    IsBusy = true;

                    await ExecuteloadCarregaCampoCommand();
                });
            }
        }

        public async Task ExecuteloadCarregaCampoCommand()
        {
            try
            {
                // Cleared first so that repeated loads replace the picker entries instead of
                // appending duplicates.
                InstrucaoTrabalhoCollection.Clear();

                if (App.Dadosusuario.offline)
                {
                    var instrucaoTrabalho = await _localDatabaseServiceInstrucao.GetAllItems();

                    if (instrucaoTrabalho.Count() > 0)
                    {
                        foreach (var item in instrucaoTrabalho)
                        {
                            InstrucaoTrabalhoCollection.Add(new ComboInstrucaoTrabalho
                            {
                                id_instrucao_trabalho = item.id_instrucao_trabalho,
                                titulo_instrucao_trabalho = item.titulo_instrucao_trabalho
                            });
                        }
                    }
                }
                else
                {
                    // Online, the choices come from the service, filtered by company, segment and
                    // idsHasEmpSeg.
                    var response = await App.OrdemServicoSoapService.ListaComboInstrucaoTrabalho(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.idsHasEmpSeg);

                    foreach (var item in response)
                    {
                        InstrucaoTrabalhoCollection.Add(new ComboInstrucaoTrabalho
                        {
                            id_instrucao_trabalho = item.id_instrucao_trabalho,
                            titulo_instrucao_trabalho = item.titulo_instrucao_trabalho
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Controls.Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                IsBusy = false;
            }

            LoadCarregaCampoCommand.ChangeCanExecute();
        }

        /// <summary>
        /// Same IsBusy guard as LoadCarregaCampoCommand, here around loading the order's linked
        /// instructions.
        /// </summary>
        public Command LoadInstrucaoTrabalhoCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (IsBusy)
                        return;

                    IsBusy = true;

                    await ExecuteloadInstrucaoTrabalhoOSCommand();
                });
            }
        }

        public async Task ExecuteloadInstrucaoTrabalhoOSCommand()
        {
            try
            {
                // Cleared before the order id check, so an order id of zero or less leaves an
                // empty list; the finally block still resets IsBusy on that early return.
                InstrucaoTrabalhos.Clear();

                if (InstrucaoTrabalho.id_ordem_servico <= 0)
                    return;

                if (App.Dadosusuario.offline)
                {
                    // Offline link rows hold only ids, so the whole instruction catalog is read
                    // once to supply titles and descriptions.
                    List<InstrucaoOSInfo> instrucaoOS = await _localDatabaseServiceInstrucaoOS.GetAllItems(c => c.id_ordem_servico == InstrucaoTrabalho.id_ordem_servico);
                    var instrucaoTrabalho = await _localDatabaseServiceInstrucao.GetAllItems();

                    foreach (var item in instrucaoOS)
                    {
                        // Each row is matched to the catalog by id_instrucao against
                        // id_instrucao_trabalho; for example, a row with id_instrucao 5 takes the
                        // title and description of catalog entry 5, while id_instrucao 0 gets
                        // empty strings. Only this offline branch copies the local ID.
                        InstrucaoTrabalhos.Add(new InstrucaoOSInfo
                        {
                            ID = item.ID,
                            descricao_instrucao_trabalho = item.id_instrucao > 0 ? instrucaoTrabalho.Where(c => c.id_instrucao_trabalho == item.id_instrucao).FirstOrDefault().descricao_instrucao_trabalho : "",
                            titulo_instrucao_trabalho = item.id_instrucao > 0 ? instrucaoTrabalho.Where(c => c.id_instrucao_trabalho == item.id_instrucao).FirstOrDefault().titulo_instrucao_trabalho : "",
                            id_instrucao = item.id_instrucao,
                            id_instrucao_trabalho_ordem_servico = item.id_instrucao_trabalho_ordem_servico,
                            id_ordem_servico = InstrucaoTrabalho.id_ordem_servico
                        });
                    }
                }
                else
                {
                    // Online, the service returns titles and descriptions already joined to each
                    // link, so no catalog lookup is needed.
                    var response = await App.OrdemServicoSoapService.ListaInstrucaoTrabalhoOS(App.Dadosusuario.id_empresa, InstrucaoTrabalho.id_ordem_servico);

                    foreach (var item in response)
                    {
                        // The order id is taken from the current record rather than from the
                        // response item, and ID is left unset for online entries.
                        InstrucaoTrabalhos.Add(new InstrucaoOSInfo
                        {
                            descricao_instrucao_trabalho = item.descricao_instrucao_trabalho,
                            titulo_instrucao_trabalho = item.titulo_instrucao_trabalho,
                            id_instrucao = item.id_instrucao,
                            id_instrucao_trabalho_ordem_servico = item.id_instrucao_trabalho_ordem_servico,
                            id_ordem_servico = InstrucaoTrabalho.id_ordem_servico
                        });
                    }
                }
            }
            catch
            {
                // Any load failure is swallowed without a message; the list keeps whatever rows
                // were added before the failure.
                IsBusy = false;
            }
            finally
            {
                IsBusy = false;
            }

            LoadInstrucaoTrabalhoCommand.ChangeCanExecute();
        }
    }
}
