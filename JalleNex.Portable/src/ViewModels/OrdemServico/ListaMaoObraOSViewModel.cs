/*
 * Loads and shows the labour entries of one service order, whose order id comes from the record
 * passed to the constructor. CarregaDados reads the entries either from the local databases,
 * filling in employee names, or from the SOAP service, depending on the user's offline flag.
 * Picking an entry through SelectItem builds a popup in code. Its two labels share one tap
 * handler, which opens an edit form or a removal form. Adicionar opens the same edit form with a
 * blank entry, and both forms receive the MaoObras collection this view model shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using Syncfusion.XForms.PopupLayout;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public class ListaMaoObraOSViewModel : BaseViewModel
    {
        /// <summary>
        /// Replaced with a new instance on every selection; OnItemTaped closes whichever popup was
        /// built last, so it relies on OpcoesSelecaoOS having run first.
        /// </summary>
        SfPopupLayout popupLayout;
        private readonly Interfaces.ILocalDatabaseService<MaoObraOSInfo> _localDatabaseServiceMaoObra;
        private readonly Interfaces.ILocalDatabaseService<FuncionarioInfo> _localDatabaseServiceFunc;

        /// <summary>
        /// Set once in the constructor: true when the user's permission group contains
        /// "ValorMaoObraOS", false otherwise.
        /// </summary>
        public bool hidden_valores;
        public bool Hidden_valores
        {
            get => hidden_valores; set
            {
                if (hidden_valores != value)
                {
                    hidden_valores = value;
                    OnPropertyChanged("Hidden_valores");
                }
            }
        }
        /// <summary>
        /// Public auto-property: assigning it directly skips the SelectItem setter, so no change
        /// notification is raised and no popup opens.
        /// </summary>
        public MaoObraOSInfo selectItem { get; set; }
        public MaoObraOSInfo SelectItem
        {
            get => selectItem; set
            {
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged("SelectItem");
                    // Every change of selection to a non-null item builds and opens
                    // the edit/delete popup; setting the same item again raises nothing, so the
                    // popup does not reopen for a repeat pick.
                    if (value != null) OpcoesSelecaoOS();
                }
            }
        }

        public MaoObraOSInfo maoObra { get; set; }
        public MaoObraOSInfo MaoObra
        {
            get => maoObra; set
            {
                if (maoObra != value)
                {
                    maoObra = value;
                    OnPropertyChanged("MaoObra");
                }
            }
        }

        public ObservableRangeCollection<MaoObraOSInfo> maoObras { get; set; }
        public ObservableRangeCollection<MaoObraOSInfo> MaoObras
        {
            get => maoObras; set
            {
                if (maoObras != value)
                {
                    maoObras = value;
                    OnPropertyChanged("MaoObras");
                }
            }
        }

        public ICommand AdicionarCommand
        {
            get
            {
                // Each read of the property creates a fresh Command; nothing stops a second tap
                // from starting another Adicionar while one is still awaiting.
                return new Command(async () =>
                {
                    await Adicionar();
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

        /// <summary>
        /// The base receives null; parametros is kept only to supply the order id that CarregaDados
        /// filters on and that Adicionar copies into new entries.
        /// </summary>
        public ListaMaoObraOSViewModel(MaoObraOSInfo parametros) : base(null)
        {
            _localDatabaseServiceMaoObra = DependencyService.Get<Interfaces.ILocalDatabaseService<MaoObraOSInfo>>();
            _localDatabaseServiceFunc = DependencyService.Get<Interfaces.ILocalDatabaseService<FuncionarioInfo>>();
            Hidden_valores = App.Dadosusuario.grupoPermissoes.Contains("ValorMaoObraOS");

            MaoObra = parametros;
            MaoObras = new ObservableRangeCollection<MaoObraOSInfo>();
            // Starts busy so a refresh indicator shows until CarregaDados reaches its finally
            // block.
            IsBusy = true;
        }


        public async Task CarregaDados()
        {
            try
            {
                // Cleared first so that each reload replaces the shown entries instead of
                // appending to them.
                MaoObras.Clear();
                // An order id of zero or less loads nothing, leaving the list empty and only
                // clearing the busy flag.
                if (MaoObra.id_ordem_servico_tempo_maodeobra > 0)
                {
                    if (App.Dadosusuario.offline)
                    {
                        var list_offline = await _localDatabaseServiceMaoObra.GetAllItems(c => c.id_ordem_servico_tempo_maodeobra == MaoObra.id_ordem_servico_tempo_maodeobra);
                        // Every employee is read once and then searched per entry, instead of
                        // querying the database once per entry.
                        var colaboradores = await _localDatabaseServiceFunc.GetAllItems();

                        List<MaoObraOSInfo> lista = new List<MaoObraOSInfo>();
                        foreach (MaoObraOSInfo item in list_offline)
                        {
                            // Each local row is copied so that nome_colaborador can be filled from
                            // the employees table. For example, an entry with
                            // id_funcionario_tempo_mao_de_obra 7 and no employee whose
                            // idfuncionario is 7 gets "-------".
                            lista.Add(new MaoObraOSInfo
                            {
                                ID = item.ID,
                                id_ordem_servico_tempo_maodeobra = item.id_ordem_servico_tempo_maodeobra,
                                id_tempo_mao_de_obra = item.id_tempo_mao_de_obra,
                                id_funcionario_tempo_mao_de_obra = item.id_funcionario_tempo_mao_de_obra,
                                nome_colaborador = colaboradores.Count() > 0 && colaboradores.Where(c => c.idfuncionario == item.id_funcionario_tempo_mao_de_obra).Count() > 0 ? colaboradores.Where(c => c.idfuncionario == item.id_funcionario_tempo_mao_de_obra).FirstOrDefault().nome_funcionario : "-------",
                                data_inicio_tempo_mao_de_obra = item.data_inicio_tempo_mao_de_obra,
                                data_final_tempo_mao_de_obra = item.data_final_tempo_mao_de_obra,
                                custo_hora_tempo_mao_de_obra = item.custo_hora_tempo_mao_de_obra,
                                custo_total_tempo_mao_de_obra = item.custo_total_tempo_mao_de_obra,
                                intervalo_almoco = item.intervalo_almoco,
                            });
                        }
                        // AddRange adds the whole batch with one collection change instead of one
                        // per item.
                        if (lista.Count() > 0) MaoObras.AddRange(lista);

                        list_offline = null;
                    }
                    else
                    {
                        // Online, the service returns the entries already complete, names
                        // included, for the user's company and this order.
                        var list_mao_obra = await App.OrdemServicoSoapService.ListaMaoObraOS(App.Dadosusuario.id_empresa, MaoObra.id_ordem_servico_tempo_maodeobra);
                        if (list_mao_obra.Count() > 0) MaoObras.AddRange(list_mao_obra);
                    }
                }
            }
            catch (Exception ex)
            {
                // The busy flag is cleared again in finally. The message goes through the shared
                // RetornaMsg helper with code 3, the same code every catch in this class passes.
                IsBusy = false;
                JalleNex.Portable.Controls.Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Runs on every new non-null selection and builds a fresh popup, grid and pair of tap
        /// recognizers each time.
        /// </summary>
        public void OpcoesSelecaoOS()
        {
            try
            {
                popupLayout = new SfPopupLayout();
                // The popup is marked open before its size, style and content template are set
                // further down.
                popupLayout.IsOpen = true;
                popupLayout.HeightRequest = 200;
                popupLayout.WidthRequest = 200;
                popupLayout.PopupView.AnimationDuration = 1000;
                popupLayout.ShowCloseButton = true;
                popupLayout.PopupView.AnimationMode = AnimationMode.Zoom;
                popupLayout.PopupView.PopupStyle.HeaderTextColor = Color.White;
                // Reads the "CorPrimaria" entry from the application resources; the cast throws if
                // the entry is missing or is not a Color, and the catch below reports it.
                popupLayout.PopupView.PopupStyle.HeaderBackgroundColor = (Color)Application.Current.Resources["CorPrimaria"];
                popupLayout.PopupView.PopupStyle.CloseButtonColor = Color.White;

                Grid gridPrincipal = new Grid();
                gridPrincipal.RowSpacing = 10;
                gridPrincipal.RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) }
                };

                StackLayout stackBtnEditar = new StackLayout();
                stackBtnEditar.HorizontalOptions = new LayoutOptions(LayoutAlignment.Center, false);

                Label lbEditar = new Label();
                lbEditar.Text = "Alterar";
                lbEditar.HorizontalOptions = LayoutOptions.Center;
                lbEditar.VerticalOptions = LayoutOptions.Center;

                stackBtnEditar.Children.Add(lbEditar);


                StackLayout stackBtnExcluir = new StackLayout();
                stackBtnExcluir.HorizontalOptions = new LayoutOptions(LayoutAlignment.Center, false);

                Label lbExcluir = new Label();
                lbExcluir.Text = "Excluir";
                lbExcluir.HorizontalOptions = LayoutOptions.Center;
                lbExcluir.VerticalOptions = LayoutOptions.Center;

                stackBtnExcluir.Children.Add(lbExcluir);

                gridPrincipal.Children.Add(stackBtnEditar, 0, 0);
                gridPrincipal.Children.Add(stackBtnExcluir, 0, 1);

                // Both labels use the same handler, which tells them apart only by their Text;
                // changing "Alterar" or "Excluir" here without changing OnItemTaped leaves that
                // label doing nothing.
                var tapGestureRecognizerEditar = new TapGestureRecognizer();
                tapGestureRecognizerEditar.Tapped += OnItemTaped;
                lbEditar.GestureRecognizers.Add(tapGestureRecognizerEditar);

                var tapGestureRecognizerExcluir = new TapGestureRecognizer();
                tapGestureRecognizerExcluir.Tapped += OnItemTaped;
                lbExcluir.GestureRecognizers.Add(tapGestureRecognizerExcluir);

                // The template hands back the same grid instance on each call instead of building
                // a new one.
                popupLayout.PopupView.ContentTemplate = new DataTemplate(() =>
                {
                    return gridPrincipal;
                });
            }
            catch (Exception ex)
            {
                JalleNex.Portable.Controls.Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
        }

        private async void OnItemTaped(object s, EventArgs a)
        {
            // The cast holds because the tap recognizers are attached only to the two Label
            // objects built in OpcoesSelecaoOS.
            var viewcell = (Label)s;
            if (viewcell.Text == "Alterar")
            {
                popupLayout.IsOpen = false;
                // Passes the selected entry and the shown collection together, so the edit form
                // works with the same objects this list displays.
                await Application.Current.MainPage.Navigation.PushModalAsync(new Views.OrdemServico.FormMaoObraOS(SelectItem, MaoObras));
            }
            else
            {
                if (viewcell.Text == "Excluir")
                {
                    ModelExclusao exclusao = new ModelExclusao();
                    exclusao.id_ordem_servico = SelectItem.id_ordem_servico_tempo_maodeobra;
                    // Offline entries are identified by their local ID, online entries by
                    // id_tempo_mao_de_obra, so the removal form receives the key that matches the
                    // current data source.
                    exclusao.Id_exclusao = App.Dadosusuario.offline ? SelectItem.ID : SelectItem.id_tempo_mao_de_obra;
                    exclusao.Parametro_exclusao = "O";
                    exclusao.Id_funcionario_tempo_mao_de_obra = SelectItem.id_funcionario_tempo_mao_de_obra;
                    // The confirmation text includes the collaborator name, which is the "-------"
                    // placeholder when the offline lookup found no match.
                    exclusao.Subtitle = $"Deseja excluir a mão de obra {SelectItem.nome_colaborador}";

                    popupLayout.IsOpen = false;
                    await Application.Current.MainPage.Navigation.PushModalAsync(new Views.OrdemServico.FormExcluirItemOS(exclusao));
                }
            }
        }

        /// <summary>
        /// Creates an entry for the current order, with start and end both set to now and both
        /// costs set to zero. It is not added to MaoObras here; the edit form receives the
        /// collection alongside it.
        /// </summary>
        public async Task Adicionar()
        {
            try
            {
                var newMaoObra = new MaoObraOSInfo();
                newMaoObra.id_ordem_servico_tempo_maodeobra = MaoObra.id_ordem_servico_tempo_maodeobra;
                newMaoObra.data_inicio_tempo_mao_de_obra = DateTime.Now;
                newMaoObra.data_final_tempo_mao_de_obra = DateTime.Now;
                newMaoObra.custo_hora_tempo_mao_de_obra = 0;
                newMaoObra.custo_total_tempo_mao_de_obra = 0;

                await Application.Current.MainPage.Navigation.PushModalAsync(new Views.OrdemServico.FormMaoObraOS(newMaoObra, MaoObras));
            }
            catch (Exception ex)
            {
                JalleNex.Portable.Controls.Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
        }
        /// <summary>
        /// Removes the currently selected entry from the shown list only; it does nothing when the
        /// list is empty or no entry is selected.
        /// </summary>
        public void RemoveItem()
        {
            if (MaoObras.Count() > 0 && SelectItem != null)
            {
                MaoObras.Remove(SelectItem);
                // Clearing the selection here goes through the setter, which opens no popup
                // when no item is selected.
                SelectItem = null;
            }
        }
    }
}
