/*
 * Manages the material lines of one OS, keyed by id_ordem_servico_tempo_materiais, reading them
 * from the local database when offline and from OrdemServicoSoapService otherwise. Tapping a row
 * sets SelectItem, which opens a reused popup menu. The menu's handler opens FormMaterialOS to
 * edit, opens FormExcluirItemOS to delete, or calls UsarMaterial to flip the line's usado flag.
 * FormMaterialOS receives the Materiais collection itself, for new and existing lines alike.
 * IsBusy starts true and CarregaDados clears it; the delete page sets it true again when it
 * closes, while UsarMaterial guards itself with ShowIcon instead.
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
using Syncfusion.XForms.PopupLayout;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using static JalleNex.Portable.Presentations.PopupMenu;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Materiais de uma O.S (ListaMaterialOS): lista, inclusão/alteração (FormMaterialOS), marcar
    /// como utilizado e exclusão (FormExcluirItemOS), local quando offline, web service quando online.
    /// </summary>
    public class ListaMaterialOSViewModel : BaseViewModel
    {
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        private readonly ILocalDatabaseService<MaterialOSInfo> _localDatabaseService;
        /// <summary>
        /// One popup serves every row. Each tap replaces its AbsoluteView with a fresh menu and
        /// opens it, and a choice closes it before acting.
        /// </summary>
        readonly SfPopupLayout popupLayout = new SfPopupLayout();
        /// <summary>
        /// Passed unchanged to every FormMaterialOS opened from this list.
        /// </summary>
        readonly string codigo_pedido;

        public MaterialOSInfo Material { get; set; }

        /// <summary>
        /// Mostra os valores unitário e total de cada linha (configuração valorUnOS do usuário).
        /// </summary>
        public bool ValorMaterialOS { get; set; }

        /// <summary>
        /// A change notification for Materiais is raised only when the whole collection is
        /// replaced; rows added or removed notify through the collection itself.
        /// </summary>
        public ObservableRangeCollection<MaterialOSInfo> materiais;
        public ObservableRangeCollection<MaterialOSInfo> Materiais
        {
            get => materiais;
            set
            {
                materiais = value;
                OnPropertyChanged("Materiais");
            }
        }

        public MaterialOSInfo selectItem;
        public MaterialOSInfo SelectItem
        {
            get => selectItem;
            set
            {
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged("SelectItem");
                    // The deferred null assignment comes back through this setter. It differs from
                    // the current item, so it raises the change, and it skips the menu because the
                    // value is null.
                    if (value != null)
                    {
                        OpcoesSelecao(value);
                        // Limpa a seleção para a mesma linha poder ser tocada de novo.
                        Device.BeginInvokeOnMainThread(() => SelectItem = null);
                    }
                }
            }
        }

        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());
        public ICommand AdicionarCommand => new Command(async () => await Adicionar());

        public ListaMaterialOSViewModel(MaterialOSInfo parametros, string codigo) : base(null)
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<MaterialOSInfo>>();
            Material = parametros;
            codigo_pedido = codigo;
            // Read once here, so a later change to the user's valorUnOS setting is not picked up
            // by this instance.
            ValorMaterialOS = App.Dadosusuario.valorUnOS;
            Materiais = new ObservableRangeCollection<MaterialOSInfo>();
            IsBusy = true;
        }

        /// <summary>
        /// Offline, the lines are the local rows with the same id_ordem_servico_tempo_materiais as
        /// Material; online, they are the service list for the company and that id. A null or empty
        /// result leaves Materiais empty, since it was cleared first.
        /// </summary>
        public async Task CarregaDados()
        {
            try
            {
                Materiais.Clear();
                List<MaterialOSInfo> lista;
                if (App.Dadosusuario.offline)
                    lista = await _localDatabaseService.GetAllItems(c => c.id_ordem_servico_tempo_materiais == Material.id_ordem_servico_tempo_materiais);
                else
                    lista = await App.OrdemServicoSoapService.ListaMaterialOS(App.Dadosusuario.id_empresa, Material.id_ordem_servico_tempo_materiais);

                if (lista != null && lista.Count() > 0)
                    Materiais.AddRange(lista);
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
        }

        async Task Adicionar()
        {
            try
            {
                // A new line starts with quantity 1 and the user's company and segment. It is not
                // added to Materiais here; it is only handed to the form together with the
                // collection.
                var novo = new MaterialOSInfo()
                {
                    id_ordem_servico_tempo_materiais = Material.id_ordem_servico_tempo_materiais,
                    qtd_material_tempo_materiais = 1,
                    idEmpresa = App.Dadosusuario.id_empresa,
                    idSegmento = App.Dadosusuario.id_segmento
                };
                await Application.Current.MainPage.Navigation.PushModalAsync(new FormMaterialOS(novo, codigo_pedido, Materiais));
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        /// <summary>
        /// Menu da linha tocada: alterar, marcar/desmarcar como utilizado, excluir.
        /// </summary>
        async void OpcoesSelecao(MaterialOSInfo item)
        {
            try
            {
                // This local handler captures item, so each menu acts on the row that opened it.
                // Any label other than Alterar or Excluir reaches UsarMaterial, which covers both
                // Marcar Utilizado and Desmarcar Utilizado.
                async void Opcao(object s, EventArgs a)
                {
                    popupLayout.IsOpen = false;
                    // The handler expects its sender to be a Label whose Text is one of the menu
                    // strings; the label text alone decides the action.
                    string texto = ((Label)s).Text;
                    if (texto == "Alterar")
                    {
                        await Application.Current.MainPage.Navigation.PushModalAsync(new FormMaterialOS(item, codigo_pedido, Materiais));
                    }
                    else if (texto == "Excluir")
                    {
                        ModelExclusao exclusao = new ModelExclusao();
                        // The exclusion model carries the OS id taken from
                        // id_ordem_servico_tempo_materiais, the store id chosen below, the line's
                        // loja and the prompt text.
                        exclusao.id_ordem_servico = item.id_ordem_servico_tempo_materiais;
                        // Offline a linha local (ID); online o lançamento do servidor (id_tempo_materiais).
                        exclusao.Id_exclusao = App.Dadosusuario.offline ? item.ID : item.id_tempo_materiais;
                        exclusao.Id_Loja = item.id_loja;
                        exclusao.Parametro_exclusao = "M";
                        exclusao.Subtitle = "Deseja excluir o material " + item.descr_materiais;

                        var pagina = new FormExcluirItemOS(exclusao);
                        // A lista é recarregada quando a confirmação fecha (RefreshView segue IsBusy).
                        pagina.Disappearing += (sp, ap) => IsBusy = true;
                        await Application.Current.MainPage.Navigation.PushModalAsync(pagina);
                    }
                    else
                    {
                        await UsarMaterial(item);
                    }
                }

                // The middle entry follows the current flag: a line with usado true shows
                // Desmarcar Utilizado, any other shows Marcar Utilizado.
                string[] menu = new string[] { "Alterar", item.usado ? "Desmarcar Utilizado" : "Marcar Utilizado", "Excluir" };
                popupLayout.AbsoluteView = await CreatePopupLayout(menu, Opcao);
                popupLayout.IsOpen = true;
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        /// <summary>
        /// ShowIcon doubles as a reentry guard, so a second tap during a change returns at once.
        /// The new value is the negation of usado, but the item's own usado is assigned only after
        /// the store accepts it.
        /// </summary>
        async Task UsarMaterial(MaterialOSInfo item)
        {
            try
            {
                if (ShowIcon)
                    return;
                ShowIcon = true;
                bool usado = !item.usado;

                if (App.Dadosusuario.offline)
                {
                    // Offline, the parent OS row is flagged alterado before the line itself is
                    // written. A missing OS row is skipped and the line is still updated.
                    OSInfo osInfo = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == item.id_ordem_servico_tempo_materiais);
                    if (osInfo != null)
                    {
                        osInfo.alterado = true;
                        await _localDatabaseServiceOS.UpdateItem(osInfo);
                    }
                    item.usado = usado;
                    await _localDatabaseService.UpdateItem(item);
                }
                else
                {
                    string retorno = await App.OrdemServicoSoapService.UsarMaterial(App.Dadosusuario.id_empresa, item.id_loja, item.id_tempo_materiais, item.id_material_tempo_materiais,
                        item.id_ordem_servico_tempo_materiais, usado, App.Dadosusuario.id_usuario);
                    // A reply starting with Erro is shown and the item keeps its old flag. A null
                    // reply or any other text counts as success.
                    if (retorno != null && retorno.StartsWith("Erro"))
                    {
                        ShowIcon = false;
                        Util.RetornaMsg(retorno, 2, 3);
                        return;
                    }
                    item.usado = usado;
                }

                // Substitui a linha para a lista mostrar o novo estado.
                int indice = Materiais.IndexOf(item);
                // When IndexOf does not find the item, the list is left as it is, but the success
                // message still shows.
                if (indice >= 0)
                {
                    Materiais.RemoveAt(indice);
                    Materiais.Insert(indice, item);
                }
                Util.RetornaMsg("Salvo com sucesso.", 1, 3);
                // ShowIcon is cleared on every exit, including the error reply and the catch, so
                // the next tap is accepted.
                ShowIcon = false;
            }
            catch (Exception ex)
            {
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}
