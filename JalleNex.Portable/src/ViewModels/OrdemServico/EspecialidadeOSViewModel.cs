/*
 * View model for a screen that lists the specialties of one service order, offers a combo of
 * specialties to choose from, and saves a new one with a duration. Every load and save branches on
 * App.Dadosusuario.offline: offline it reads and writes the local database services, and online it
 * calls App.OrdemServicoSoapService. The order id in Especialidade selects which rows are listed
 * and is copied into the item handed to FormEspecialidadeOS. Both load commands share the IsBusy
 * flag, so a load started while another is running is ignored.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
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
    public class EspecialidadeOSViewModel : BaseViewModel
    {
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        /// <summary>
        /// Holds the service order id used by the loads and the specialty id, name and duration
        /// that Salvar validates and persists; a change is raised only when a different reference
        /// is assigned.
        /// </summary>
        public EspecialidadeOSInfo Especialidade { get { return especialidade; } set { if (especialidade != value) { especialidade = value; OnPropertyChanged(nameof(Especialidade)); } } }
        /// <summary>
        /// Public backing store for Especialidades; assigning it directly raises no change
        /// notification.
        /// </summary>
        public ObservableCollection<EspecialidadeOSInfo> especialidades { get; set; }
        EspecialidadeOSInfo especialidade;
        public ObservableCollection<EspecialidadeOSInfo> Especialidades { get { return especialidades; } set { especialidades = value; OnPropertyChanged(nameof(Especialidades));} }
        /// <summary>
        /// Each read of these command properties builds a new Command instance.
        /// </summary>
        public ICommand SalvarCommand => new Command(async () => await Salvar());
        public ICommand VoltarCommand => new Command(() => Application.Current.MainPage.Navigation.PopModalAsync()); 
        public ICommand AdicionarCommand => new Command(async () => await FormEspecialidade());

        private readonly ILocalDatabaseService<EspecialidadeOSInfo> _localDatabaseService;
        private readonly ILocalDatabaseService<EspecialidadeInfo> _localDatabaseServiceEsp;
        public EspecialidadeOSViewModel() : base(null)
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<EspecialidadeOSInfo>>();
            _localDatabaseServiceEsp = DependencyService.Get<ILocalDatabaseService<EspecialidadeInfo>>();
            // Segment id 4 shows the title "Função Prevista"; any other segment shows
            // "Especialidade".
            Title = App.Dadosusuario.id_segmento == 4 ? "Função Prevista" : "Especialidade";
            Especialidade = new EspecialidadeOSInfo();
            Especialidades = new ObservableCollection<EspecialidadeOSInfo>();
            EspecialidadeCollection = new ObservableCollection<ComboEspecialidade>();
        }

        public async Task Salvar()
        {
            try
            {
                // Salvar does nothing at all while ShowIcon is true.
                if (!ShowIcon)
                {
                    // The specialty id is checked before the duration, so only the first failing
                    // rule is reported, and a zero duration is rejected.
                    if(Especialidade.id_especialidade <= 0)
                    {
                        Util.RetornaMsg("Informe uma especialidade", 2, 3);
                    }
                    else if(Especialidade.tempo == null || Especialidade.tempo.TotalMilliseconds == 0)
                    {
                        Util.RetornaMsg("Informe um tempo", 2, 3);
                    }
                    else
                    {
                        IsBusy = true;
                        // Adds the duration's ticks to today's midnight so the server call gets a
                        // DateTime. For example, 01:30 gives today at 01:30. A duration of 24
                        // hours or more rolls into the next day, and dt.TimeOfDay then drops the
                        // whole days, so 25:00 is stored offline as 01:00.
                        DateTime dt = DateTime.Now.Date;
                        dt = dt.AddTicks(Especialidade.tempo.Ticks);
                        if (App.Dadosusuario.offline)
                        {
                            // Flags the local order as changed; if no local order matches, the
                            // flag is skipped but the specialty row is still added.
                            var os = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == Especialidade.id_ordem_servico);
                            if(os != null)
                            {
                                os.alterado = true;
                                await _localDatabaseServiceOS.UpdateItem(os);
                            }
                            // Builds a fresh row rather than storing Especialidade itself, with
                            // id_especialista_ordem_servico set to 0 and the duration taken back
                            // from dt.
                            EspecialidadeOSInfo s = new EspecialidadeOSInfo
                            {
                                id_especialista_ordem_servico = 0,
                                id_especialidade = Especialidade.id_especialidade,
                                id_ordem_servico = Especialidade.id_ordem_servico,
                                nome_especialidade = Especialidade.nome_especialidade,
                                tempo = dt.TimeOfDay
                            };
                            await _localDatabaseService.AddItem(s);
                        }
                        else
                        {
                            // Online, the duration travels as the DateTime built above, together
                            // with the company and order ids.
                            await App.OrdemServicoSoapService.Salva_EspecialidadeOS(App.Dadosusuario.id_empresa, Especialidade.id_especialidade, dt, Especialidade.id_ordem_servico);
                        }
                        // The modal is closed only after the data was persisted; IsBusy is cleared
                        // after the pop.
                        await Application.Current.MainPage.Navigation.PopModalAsync();
                        IsBusy = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure, busy is cleared and the message is shown, and the modal stays
                // open so the user can retry.
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        public ObservableCollection<ComboEspecialidade> EspecialidadeCollection
        {
            get { return especialidadeCollection; }
            set
            {
                especialidadeCollection = value;
                OnPropertyChanged(nameof(EspecialidadeCollection));
            }
        }
        private ObservableCollection<ComboEspecialidade> especialidadeCollection;

        /// <summary>
        /// Sets IsBusy before awaiting the load; ExecuteloadCarregaCampoCommand clears it in its
        /// finally block, so a second tap during the load is dropped.
        /// </summary>
        public Command LoadCarregaCampoCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (!IsBusy)
                    {
                        IsBusy = true;
                        await ExecuteloadCarregaCampoCommand();
                    }
                });
            }
        }

        public async Task ExecuteloadCarregaCampoCommand()
        {
            try
            {
            	// Cleared first so a repeated load replaces the combo entries instead of appending
            	// duplicates.
            	EspecialidadeCollection.Clear();

                if(App.Dadosusuario.offline)
                {
                    // Offline, every specialty in the local table is offered; the Count check only
                    // skips an empty loop.
                    var listaSql = await _localDatabaseServiceEsp.GetAllItems();

					if (listaSql.Count > 0)
					{
						foreach (var item in listaSql)
						{
							EspecialidadeCollection.Add(new ComboEspecialidade
							{
								id_especialidade = item.id_especialidade,
								nome_especialista = item.nome_especialista
							});
						}
					}
				}
                else
                {
                    // Online, the combo is filtered by company, segment and idsHasEmpSeg.
                    var lista = await App.OrdemServicoSoapService.ListaComboEspecialidade(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.idsHasEmpSeg);

					foreach (var item in lista)
					{
						EspecialidadeCollection.Add(new ComboEspecialidade
						{
							id_especialidade = item.id_especialidade,
							nome_especialista = item.nome_especialista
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
            LoadCarregaCampoCommand.ChangeCanExecute();
        }

        public Command LoadEspecialidadeCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (!IsBusy)
                    {
                        IsBusy = true;
                        await ExecuteloadEspecialidadeOSCommand();
                    }
                });
            }
        }

        public async Task ExecuteloadEspecialidadeOSCommand()
        {
            try
            {
                // The list is emptied even when the order id is not positive; the early returns
                // below still pass through finally, so IsBusy is cleared.
                Especialidades.Clear();

                if (Especialidade.id_ordem_servico > 0)
                {
                    if (App.Dadosusuario.offline)
                    {
                        // Offline, the order's rows come from the local table and their names from
                        // the local specialty table. A row whose specialty id has no match makes
                        // the name lookup throw, which ends the loop in catch and keeps the rows
                        // added so far.
                        var list = await _localDatabaseService.GetAllItems(c => c.id_ordem_servico == Especialidade.id_ordem_servico);
                        var crtList = await _localDatabaseServiceEsp.GetAllItems();
                    	foreach (var item in list)
                        {
                            // Offline rows keep their local ID, and the stored duration is turned
                            // into display text with Util.ConverteTimeSpanToString.
                            Especialidades.Add(new EspecialidadeOSInfo
                            {
                            	ID = item.ID,
                                id_especialista_ordem_servico = item.id_especialista_ordem_servico,
                                id_especialidade = item.id_especialidade,
                                id_ordem_servico = item.id_ordem_servico,
                                nome_especialidade = crtList.FirstOrDefault(c => c.id_especialidade == item.id_especialidade).nome_especialista,
                                verificaTempo_especialista_ordem_servico = Util.ConverteTimeSpanToString(item.tempo),
                            });
                        }
                    	list.Clear();
                    }
                    else if(Especialidade.id_ordem_servico > 0)
                    {
						// Online rows take the duration text as the service returns it and carry
						// no local ID.
						var list = await App.OrdemServicoSoapService.ListaEspecialidadeOS(App.Dadosusuario.id_empresa, Especialidade.id_ordem_servico);

						foreach (var item in list)
						{
							Especialidades.Add(new EspecialidadeOSInfo
							{
								id_especialista_ordem_servico = item.id_especialista_ordem_servico,
								id_especialidade = item.id_especialidade,
								id_ordem_servico = item.id_ordem_servico,
								nome_especialidade = item.nome_especialidade,
								verificaTempo_especialista_ordem_servico = item.verificaTempo_especialista_ordem_servico,
							});
						}
					}
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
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
            LoadEspecialidadeCommand.ChangeCanExecute();
        }

        public async Task FormEspecialidade()
        {
            // The new item carries only the order id, so the form opens with no specialty or
            // duration chosen.
            EspecialidadeOSInfo especialidade = new EspecialidadeOSInfo();
            especialidade.id_ordem_servico = this.Especialidade.id_ordem_servico;
            await Application.Current.MainPage.Navigation.PushModalAsync(new FormEspecialidadeOS(especialidade));
        }
    }
}
