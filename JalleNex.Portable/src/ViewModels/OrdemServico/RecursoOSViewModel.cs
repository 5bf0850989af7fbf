/*
 * Backs the resource list and the add-resource form for one work order. It uses the local store
 * when App.Dadosusuario.offline is set and the web service otherwise. Recurso carries the O.S id
 * that filters the list and seeds new items, and AdicionarCommand opens the form with a quantity
 * of 1. The form first loads the resource combo through LoadCarregaCampoCommand. Salvar then
 * checks the resource and quantity and saves the entry; offline it copies the description from the
 * combo and always inserts a new local row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.OrdemServico;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Recursos de uma O.S: lista e inclusão (local quando offline, web service quando online).
    /// Serve à lista (ListaRecursoOS) e ao formulário (FormRecursosOS).
    /// </summary>
    public class RecursoOSViewModel : BaseViewModel
    {
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        private readonly ILocalDatabaseService<RecursoOSInfo> _localDatabaseService;
        private readonly ILocalDatabaseService<RecursoInfo> _localDatabaseServiceRecurso;

        /// <summary>
        /// Writing this backing property raises no change; assigning Recurso does.
        /// </summary>
        public RecursoOSInfo recurso { get; set; }
        public RecursoOSInfo Recurso
        {
            get { return recurso; }
            set
            {
                recurso = value;
                OnPropertyChanged("Recurso");
            }
        }

        public ObservableRangeCollection<RecursoOSInfo> recursos { get; set; }
        public ObservableRangeCollection<RecursoOSInfo> Recursos
        {
            get { return recursos; }
            set
            {
                recursos = value;
                OnPropertyChanged("Recursos");
            }
        }

        /// <summary>
        /// Combo options for the form; the offline save also reads descriptions from here.
        /// </summary>
        private ObservableRangeCollection<ComboRecurso> recursoCollection;
        public ObservableRangeCollection<ComboRecurso> RecursoCollection
        {
            get { return recursoCollection; }
            set
            {
                recursoCollection = value;
                OnPropertyChanged("RecursoCollection");
            }
        }

        public ICommand SalvarCommand => new Command(async () => await Salvar());
        public ICommand VoltarCommand => new Command(() => Application.Current.MainPage.Navigation.PopModalAsync());
        public ICommand AdicionarCommand => new Command(async () => await Adicionar());

        public RecursoOSViewModel() : base()
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<RecursoOSInfo>>();
            _localDatabaseServiceRecurso = DependencyService.Get<ILocalDatabaseService<RecursoInfo>>();
            Recurso = new RecursoOSInfo();
            Recursos = new ObservableRangeCollection<RecursoOSInfo>();
            RecursoCollection = new ObservableRangeCollection<ComboRecurso>();
        }

        public async Task Salvar()
        {
            try
            {
                if (ShowIcon == true)
                    return;

                // An id of 0 or below means no resource was picked.
                if (Recurso.id_recurso <= 0)
                {
                    Util.RetornaMsg("Informe o recurso", 2);
                    return;
                }
                // The quantity must be positive; zero or a negative value stops the save.
                if (Recurso.qtd_recurso <= 0)
                {
                    Util.RetornaMsg("Informe a quantidade", 2);
                    return;
                }

                ShowIcon = true;
                IsBusy = true;

                if (App.Dadosusuario.offline)
                {
                    // Offline, the owning order is marked alterado locally before the resource row
                    // is added; a missing order is skipped.
                    OSInfo osInfo = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == Recurso.id_ordem_servico);
                    if (osInfo != null)
                    {
                        osInfo.alterado = true;
                        await _localDatabaseServiceOS.UpdateItem(osInfo);
                    }

                    // The local row stores the description of the matching combo entry. If the
                    // combo holds no match, the description is saved as null.
                    Recurso.descricao_recurso = RecursoCollection.Where(c => c.id_recurso == Recurso.id_recurso).Select(c => c.descricao_recurso).FirstOrDefault();
                    // Offline the row is always added, never updated.
                    await _localDatabaseService.AddItem(Recurso);
                }
                else
                {
                    // Online, the quantity is passed through an int cast.
                    await App.OrdemServicoSoapService.SalvaRecursoOS(App.Dadosusuario.id_empresa, Recurso.id_ordem_servico, Recurso.id_recurso, (int)Recurso.qtd_recurso);
                }

                await Application.Current.MainPage.Navigation.PopModalAsync();
                Util.RetornaMsg("Salvo com sucesso.", 1, 3);
                IsBusy = false;
                ShowIcon = false;
            }
            catch (Exception ex)
            {
                IsBusy = false;
                ShowIcon = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3);
            }
        }

        public Command LoadCarregaCampoCommand => new Command(async () =>
        {
            // Skipped while busy; ExecuteloadCarregaCampoCommand resets IsBusy.
            if (IsBusy)
                return;
            IsBusy = true;
            await ExecuteloadCarregaCampoCommand();
        });

        public async Task ExecuteloadCarregaCampoCommand()
        {
            try
            {
                // The combo is cleared first, so a failed load leaves it empty.
                RecursoCollection.Clear();
                if (App.Dadosusuario.offline)
                {
                    List<RecursoInfo> recursosLocal = await _localDatabaseServiceRecurso.GetAllItems();
                    // Local resources are mapped to combo entries that carry only the id and
                    // description.
                    RecursoCollection.AddRange(recursosLocal.Select(c => new ComboRecurso() { id_recurso = c.id_recurso, descricao_recurso = c.descricao_recurso }));
                }
                else
                {
                    List<ComboRecurso> listaOnline = await App.OrdemServicoSoapService.ListaComboRecuso(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.idsHasEmpSeg);
                    if (listaOnline.Count() > 0)
                        RecursoCollection.AddRange(listaOnline);
                }
                // Reatribuído depois da lista para o combo selecionar o recurso já informado.
                Recurso = recurso;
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
        }

        public Command LoadRecursoCommand => new Command(async () =>
        {
            // Skipped while another load runs; ExecuteloadRecursoOSCommand resets IsBusy.
            if (IsBusy)
                return;
            IsBusy = true;
            await ExecuteloadRecursoOSCommand();
        });

        public async Task ExecuteloadRecursoOSCommand()
        {
            try
            {
                // Cleared before loading; the filter is the O.S id held in Recurso.
                Recursos.Clear();
                List<RecursoOSInfo> lista;
                if (App.Dadosusuario.offline)
                    lista = await _localDatabaseService.GetAllItems(c => c.id_ordem_servico == Recurso.id_ordem_servico);
                else
                    lista = await App.OrdemServicoSoapService.ListaRecursoOS(App.Dadosusuario.id_empresa, Recurso.id_ordem_servico);

                if (lista.Count() > 0)
                    Recursos.AddRange(lista);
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
        }

        async Task Adicionar()
        {
            // New entries inherit the O.S id and start at quantity 1. id_recurso is not set here,
            // so the form must pick a resource before Salvar accepts it.
            RecursoOSInfo item = new RecursoOSInfo()
            {
                id_ordem_servico = Recurso.id_ordem_servico,
                qtd_recurso = 1,
            };
            await Application.Current.MainPage.Navigation.PushModalAsync(new FormRecursosOS(item));
        }
    }
}
