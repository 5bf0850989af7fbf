/*
 * Records downtime entries ("paradas") for a service order. It loads the fault-type options and
 * the order's existing downtime list, and saves a new entry. When App.Dadosusuario.offline is set,
 * it reads and writes through the local database services; otherwise it goes through
 * App.OrdemServicoSoapService. Parada holds the entry being edited, and its id_ordem_servico
 * scopes both loading and saving, so it must be set before those run. IsBusy keeps the load
 * commands and Salvar from overlapping, and each path resets it when it finishes or fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Input;
using JalleNex.Portable.Views;
using JalleNex.Portable.ViewModels.Base;
using Xamarin.Forms;
using System.Threading.Tasks;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using Xamarin.CommunityToolkit.ObjectModel;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Views.OrdemServico;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public class ParadaOSViewModel : BaseViewModel
    {
        /// <summary>
        /// All three services are resolved from DependencyService in the constructor. This one is
        /// used only to flag the parent order as changed during an offline save.
        /// </summary>
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        private readonly ILocalDatabaseService<ParadaOSInfo> _localDatabaseService;
        private readonly ILocalDatabaseService<TipoFalhaInfo> _localDatabaseServiceTipoFalha;
        public ObservableCollection<object> _startdate;
        private ObservableRangeCollection<ComboTipoFalha> tipofalhaCollection;

        public ObservableCollection<object> StartDate
        {
            get { return _startdate; }
            set
            {
                _startdate = value;
                OnPropertyChanged("StartDate");
            }
        }
        /// <summary>
        /// Writing this auto-property directly raises no change notification; Hidden_tipo_falha is
        /// the notifying wrapper over it.
        /// </summary>
        public bool hidden_tipo_falha { get; set; }

        public bool Hidden_tipo_falha
        {
            get { return hidden_tipo_falha; }
            set
            {
                hidden_tipo_falha = value;
                OnPropertyChanged("Hidden_tipo_falha");
            }
        }



        /// <summary>
        /// ExecuteloadCarregaCampoCommand reads this field and assigns it back through Parada so
        /// that a change notification is raised.
        /// </summary>
        public ParadaOSInfo parada { get; set; }

        public ParadaOSInfo Parada
        {
            get { return parada; }
            set
            {
                parada = value;
                OnPropertyChanged("Parada");
            }
        }

        public ObservableRangeCollection<ParadaOSInfo> paradas { get; set; }

        public ObservableRangeCollection<ParadaOSInfo> Paradas
        {
            get { return paradas; }
            set
            {
                paradas = value;
                OnPropertyChanged("Paradas");
            }
        }

        public ObservableRangeCollection<ComboTipoFalha> TipoFalhaCollection
        {
            get { return tipofalhaCollection; }
            set
            {
                tipofalhaCollection = value;
                OnPropertyChanged("TipoFalhaCollection");
            }
        }
        /// <summary>
        /// Each read of these command properties builds a new Command instance.
        /// </summary>
        public ICommand SalvarCommand => new Command(async () => await Salvar());
        /// <summary>
        /// Closes the modal without saving; the PopModalAsync task is not awaited.
        /// </summary>
        public ICommand VoltarCommand => new Command(() => Application.Current.MainPage.Navigation.PopModalAsync());

        public ICommand AdicionarCommand => new Command(async () => await Adicionar());
        public ParadaOSViewModel() : base()
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<ParadaOSInfo>>();
            _localDatabaseServiceTipoFalha = DependencyService.Get<ILocalDatabaseService<TipoFalhaInfo>>();
            Hidden_tipo_falha = false;
            Parada = new ParadaOSInfo();
            Paradas = new ObservableRangeCollection<ParadaOSInfo>();
            TipoFalhaCollection = new ObservableRangeCollection<ComboTipoFalha>();

            var StartDate = Util.CriaDataHotaField();
            this.StartDate = StartDate;
        }

        public async Task Salvar()
        {
            try
            {
                string totalHora = "";

                // While ShowIcon is true or a save is in progress the save does nothing and the modal stays open.
                if (ShowIcon == true || IsBusy)
                    return;

                // A comparison between a null nullable int and 0 is false, so the explicit null
                // check is what rejects an entry flagged as a fault with no type chosen.
                if (Parada.falha == true && (Parada.id_tipo_falha_parada <= 0 || Parada.id_tipo_falha_parada == null))
                {
                    Util.RetornaMsg("Informe um tipo de falha", 2);
                    return;
                }

                // IsBusy is set only after validation, so the early returns above never leave it
                // stuck at true.
                IsBusy = true;


                DateTime? dt_inicio = Parada.data_inicio_tempo_parada_obj_manut;
                DateTime? dt_final = Parada.data_final_tempo_parada_obj_manut;

                // Example: a start of 08:00 on day 1 and an end of 10:30 on day 2 give a span of
                // 1.02:30, which formats as "1 Dia(s) | 02:30 hora(s)". If either date is missing,
                // the dash is stored instead.
                if (dt_inicio != null && dt_final != null)
                {
                    TimeSpan varTime = ((DateTime)dt_final - (DateTime)dt_inicio);
                    totalHora = string.Format("{0} Dia(s) | ", varTime.Days) + string.Format("{0:00}:{1:00} hora(s)", varTime.Hours, varTime.Minutes);
                }
                else
                    totalHora = "—";

                // Offline, the order's local row is flagged alterado and the entry is added to the
                // local stop table; if no matching order row exists, the entry is still added.
                if (App.Dadosusuario.offline)
                {
                    OSInfo? osInfota = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == Parada.id_ordem_servico);

                    if (osInfota != null)
                    {
                        osInfota.alterado = true;
                        await _localDatabaseServiceOS.UpdateItem(osInfota);
                    }

                    // A fresh record with id 0 is built from Parada's values plus the computed
                    // total, rather than storing the bound Parada object itself.
                    ParadaOSInfo ParadaOSInfo = new ParadaOSInfo()
                    {
                        id_tempo_parada_obj_manut = 0,
                        id_ordem_servico = Parada.id_ordem_servico,
                        data_inicio_tempo_parada_obj_manut = Parada.data_inicio_tempo_parada_obj_manut,
                        data_final_tempo_parada_obj_manut = Parada.data_final_tempo_parada_obj_manut,
                        tempototal_tempo_parada_obj_manut = totalHora,
                        falha = Parada.falha,
                        id_tipo_falha_parada = Parada.id_tipo_falha_parada,
                        observacao = Parada.observacao
                    };

                    await _localDatabaseService.AddItem(ParadaOSInfo);
                }
                else
                {
                    // Envia a os para o servidor
                    await App.OrdemServicoSoapService.Salva_ParadaOS(
                    App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, Parada.id_ordem_servico, Parada.data_inicio_tempo_parada_obj_manut,
                    Parada.data_final_tempo_parada_obj_manut, totalHora, Parada.falha, Parada.id_tipo_falha_parada, Parada.observacao);
                }
                // The modal closes only after the offline or online save completes; on an
                // exception it stays open and shows the error message.
                await Application.Current.MainPage.Navigation.PopModalAsync();
                IsBusy = false;
                totalHora = null;
            }
            catch (Exception ex)
            {
                // Resetting IsBusy here lets the user retry the save after an error.
                IsBusy = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3);
            }

        }
        /// <summary>
        /// Sets IsBusy before the load; ExecuteloadCarregaCampoCommand clears it again in its
        /// finally block.
        /// </summary>
        public Xamarin.Forms.Command LoadCarregaCampoCommand => new Xamarin.Forms.Command(async () =>
        {
            if (IsBusy)
                return;
            IsBusy = true;
            await ExecuteloadCarregaCampoCommand();
        });

        /// <summary>
        /// Clears and refills TipoFalhaCollection. Offline, it maps the local TipoFalhaInfo rows to
        /// ComboTipoFalha items; online, it takes the list returned by the SOAP service as is.
        /// </summary>
        public async Task ExecuteloadCarregaCampoCommand()
        {
            try
            {
                TipoFalhaCollection.Clear();
                if (App.Dadosusuario.offline)
                {
                    List<TipoFalhaInfo> tipoFalhasLocal = await _localDatabaseServiceTipoFalha.GetAllItems();
                    List<ComboTipoFalha> listaCombo = new List<ComboTipoFalha>();

                    foreach (var item in tipoFalhasLocal)
                        listaCombo.Add(new ComboTipoFalha()
                        {
                            id_tipo_falha_parada = item.id_tipo_falha_parada,
                            descricao_tipo_falha_parada = item.descricao_tipo_falha_parada
                        });

                    // AddRange runs only for a non-empty list, so an empty result leaves the
                    // collection cleared.
                    if (tipoFalhasLocal.Count() > 0)
                        TipoFalhaCollection.AddRange(listaCombo);
                }
                else
                {
                    List<ComboTipoFalha> listaComboOnline = await App.OrdemServicoSoapService.ListaComboFalha(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.idsHasEmpSeg);
                    if (listaComboOnline.Count() > 0)
                        TipoFalhaCollection.AddRange(listaComboOnline);
                }

                // Copies the current entry's falha flag into Hidden_tipo_falha and reassigns
                // Parada so listeners re-read it once the option list is filled.
                Hidden_tipo_falha = parada.falha;
                Parada = parada;
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3);
            }
            finally
            {
                // The finally block clears IsBusy even when this method is called directly rather
                // than through the command.
                IsBusy = false;
            }

            LoadCarregaCampoCommand.ChangeCanExecute();
        }

        /// <summary>
        /// Same guard pattern as LoadCarregaCampoCommand, used for the downtime list.
        /// </summary>
        public Xamarin.Forms.Command LoadParadaCommand => new Xamarin.Forms.Command(async () =>
        {
            if (IsBusy)
                return;
            IsBusy = true;
            await ExecuteloadParadaOSCommand();
        });

        public async Task ExecuteloadParadaOSCommand()
        {
            try
            {
                Paradas.Clear();
                if (App.Dadosusuario.offline)
                {
                    // Only the local stops whose id_ordem_servico matches Parada's are loaded.
                    // Each one is copied into a new object whose fault description is looked up
                    // from the local fault types.
                    List<ParadaOSInfo> data = await _localDatabaseService.GetAllItems(c => c.id_ordem_servico == Parada.id_ordem_servico);
                    List<TipoFalhaInfo> tipoFalhasLocal = await _localDatabaseServiceTipoFalha.GetAllItems();

                    foreach (var item in data)
                        Paradas.Add(new ParadaOSInfo
                        {
                            ID = item.ID,
                            id_ordem_servico = item.id_ordem_servico,
                            id_tempo_parada_obj_manut = item.id_tempo_parada_obj_manut,
                            tempototal_tempo_parada_obj_manut = item.tempototal_tempo_parada_obj_manut,
                            data_inicio_tempo_parada_obj_manut = item.data_inicio_tempo_parada_obj_manut,
                            data_final_tempo_parada_obj_manut = item.data_final_tempo_parada_obj_manut,
                            falha = item.falha,
                            descricao_tipo_falha_parada = item.id_tipo_falha_parada > 0 ? (tipoFalhasLocal.Where(c => c.id_tipo_falha_parada == item.id_tipo_falha_parada).FirstOrDefault()).descricao_tipo_falha_parada : "------",
                            id_tipo_falha_parada = item.id_tipo_falha_parada,
                            observacao = item.observacao
                        });

                    data = null;
                }
                else
                {
                    // Online, the server list is filtered by company and order id and added
                    // unchanged.
                    List<ParadaOSInfo> listaParadaOnline = await App.OrdemServicoSoapService.ListaParadaOS(App.Dadosusuario.id_empresa, Parada.id_ordem_servico);
                    if (listaParadaOnline.Count() > 0)
                        Paradas.AddRange(listaParadaOnline);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3);
            }
            finally
            {
                IsBusy = false;
            }

            LoadParadaCommand.ChangeCanExecute();
        }

        /// <summary>
        /// Keeps Hidden_tipo_falha in step with Parada.falha and clears any chosen fault type, so
        /// an id picked earlier is not kept.
        /// </summary>
        public void TipoFalha()
        {
            try
            {
                Hidden_tipo_falha = Parada.falha;
                Parada.id_tipo_falha_parada = null;
                // Changing a member of Parada does not notify by itself, so the Parada
                // notification is raised here by hand.
                OnPropertyChanged("Parada");

            }
            catch (Exception ex)
            {
                Util.RetornaMsg($"Erro: {ex.Message}", 3);
            }
        }

        /// <summary>
        /// tipo_data must equal one of the two labels exactly; any other string changes no date but
        /// still raises the notification.
        /// </summary>
        public void SetDataHoraOS(string tipo_data, DateTime data_hora)
        {
            try
            {
                if (tipo_data == "Data/Hora Inicio")
                    Parada.data_inicio_tempo_parada_obj_manut = data_hora;
                else if (tipo_data == "Data/Hora Final")
                    Parada.data_final_tempo_parada_obj_manut = data_hora;
                OnPropertyChanged("Parada");
            }
            catch (Exception ex)
            {
                Util.RetornaMsg($"Erro: {ex.Message}", 3);
            }
        }

        /// <summary>
        /// Opens FormParadaOS modally with a new entry for the same order, with both times set to
        /// now and no fault flagged.
        /// </summary>
        async Task Adicionar()
        {
            ParadaOSInfo pOSinfo = new ParadaOSInfo()
            {
                id_ordem_servico = Parada.id_ordem_servico,
                data_inicio_tempo_parada_obj_manut = DateTime.Now,
                data_final_tempo_parada_obj_manut = DateTime.Now,
                falha = false,
                id_tipo_falha_parada = null,
            };
            await App.Current.MainPage.Navigation.PushModalAsync(new FormParadaOS(pOSinfo));
        }

    }
}
