/*
 * Edits one material line of a service order through a chain of dependent combos. The constructor
 * works on a copy of the line, so the list changes only after a successful save. CarregaDados
 * loads stock units and grouping filters when online, or only the material already entered when
 * offline, while carregando stops the setters from starting their own loads. After that, choosing
 * a unit reloads the sale tables and materials, choosing a grouping reloads the materials, and
 * choosing a material or sale table fetches stock and unit price; each of these loads runs on the
 * main thread. Salvar validates, writes locally or through the service, and puts the copy into the
 * list where the original was.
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
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Inclusão/alteração de um material da O.S (FormMaterialOS): unidade de estoque, agrupamento,
    /// material, tabela de venda e o valor do material; total = quantidade x valor unitário.
    /// </summary>
    public class FormMaterialOSViewModel : BaseViewModel
    {
        /// <summary>
        /// Orders in the local database. An offline save flags the parent order as changed.
        /// </summary>
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        private readonly ILocalDatabaseService<MaterialOSInfo> _localDatabaseService;
        /// <summary>
        /// List that opened the form. It may be null.
        /// </summary>
        private readonly ObservableRangeCollection<MaterialOSInfo> _materiais;
        /// <summary>
        /// The line that was passed in. It is used only to find that line's position in the list on
        /// save.
        /// </summary>
        private readonly MaterialOSInfo original;
        readonly string codigo_pedido;
        /// <summary>
        /// True while CarregaDados runs. Selection setters then only store the value and start no
        /// loads.
        /// </summary>
        bool carregando;

        public MaterialOSInfo material;
        public MaterialOSInfo Material
        {
            get => material;
            set
            {
                material = value;
                OnPropertyChanged("Material");
            }
        }

        public ObservableRangeCollection<ComboLojaUnidade> LojaCollection { get; set; }
        public ObservableRangeCollection<ComboMaterial> MaterialCollection { get; set; }
        public ObservableRangeCollection<ComboMaterial> CodigoFiltroCollection { get; set; }
        public ObservableRangeCollection<ComboValorVenda> ValorVendaCollection { get; set; }

        public bool hidden_Codigo;
        /// <summary>
        /// True when at least one grouping filter was loaded. It is set only online.
        /// </summary>
        public bool Hidden_Codigo
        {
            get => hidden_Codigo;
            set => SetProperty(ref hidden_Codigo, value);
        }

        /// <summary>
        /// Taken from the user's valorUnOS flag.
        /// </summary>
        public bool Hidden_valores { get; set; }
        /// <summary>
        /// True for a line already saved to the service or to the local table.
        /// </summary>
        public bool MaterialOSUsado { get; set; }

        public ComboLojaUnidade selectedLoja;
        public ComboLojaUnidade SelectedLoja
        {
            get => selectedLoja;
            set
            {
                // Reassigning the same unit starts no reload.
                if (selectedLoja != value)
                {
                    selectedLoja = value;
                    OnPropertyChanged("SelectedLoja");
                    // Clearing the unit starts no reload.
                    if (value != null && !carregando)
                        Device.BeginInvokeOnMainThread(async () => await CarregaLoja());
                }
            }
        }

        public ComboMaterial selectedCodigo;
        public ComboMaterial SelectedCodigo
        {
            get => selectedCodigo;
            set
            {
                if (selectedCodigo != value)
                {
                    selectedCodigo = value;
                    OnPropertyChanged("SelectedCodigo");
                    // Runs even when the grouping is cleared, which reloads the materials without
                    // a filter.
                    if (!carregando)
                        Device.BeginInvokeOnMainThread(async () => await CarregaMateriais());
                }
            }
        }

        public ComboMaterial selectedItem;
        public ComboMaterial SelectedItem
        {
            get => selectedItem;
            set
            {
                if (selectedItem != value)
                {
                    selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                    // Clearing the material does not reprice; choosing one fetches its stock and
                    // price.
                    if (value != null && !carregando)
                        Device.BeginInvokeOnMainThread(async () => await CarregaValor());
                }
            }
        }

        public ComboValorVenda selectedValorPadrao;
        public ComboValorVenda SelectedValorPadrao
        {
            get => selectedValorPadrao;
            set
            {
                if (selectedValorPadrao != value)
                {
                    selectedValorPadrao = value;
                    OnPropertyChanged("SelectedValorPadrao");
                    // A change of sale table reprices only when a material is already chosen.
                    if (value != null && !carregando && SelectedItem != null)
                        Device.BeginInvokeOnMainThread(async () => await CarregaValor());
                }
            }
        }

        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());
        public ICommand SalvarCommand => new Command(async () => await Salvar());
        public ICommand QuantidadeCommand => new Command(() => CalculaValor());

        /// <summary>
        /// Lê o código de barras do material e o seleciona na lista.
        /// </summary>
        public ICommand LerqrCodeCommand => new Command(async () =>
        {
            var scanner = new ZXingScannerView() { IsScanning = true, IsAnalyzing = true };
            // The handler looks the scanned code up only among the materials already loaded for
            // the current unit and grouping.
            scanner.OnScanResult += (result) => Device.BeginInvokeOnMainThread(async () =>
            {
                // Analysis stops first so that further results do not pop the modal again.
                scanner.IsAnalyzing = false;
                await Application.Current.MainPage.Navigation.PopModalAsync();
                var item = MaterialCollection.FirstOrDefault(c => c.codigo_barra == result.Text);
                if (item == null)
                    Util.RetornaMsg("Material não encontrado.", 2, 3);
                else
                    SelectedItem = item;
            });
            var pagina = new ContentPage() { Content = new StackLayout() { Padding = 10, Children = { new Label() { Text = "Código de barras do material" }, scanner } } };
            await Application.Current.MainPage.Navigation.PushModalAsync(pagina);
        });

        public ICommand VisualizaImgCommand => new Command(async () =>
        {
            // A line with no material yet has no images to show.
            if (Material.id_material_tempo_materiais <= 0)
            {
                Util.RetornaMsg("Informe o material.", 2, 3);
                return;
            }
            await Application.Current.MainPage.Navigation.PushModalAsync(new Views.Estoque.ListaImgMaterial(new ImagemView() { id_materiais = Material.id_material_tempo_materiais }, false));
        });

        public FormMaterialOSViewModel(MaterialOSInfo parametros, string codigo, ObservableRangeCollection<MaterialOSInfo> materiais) : base(null)
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<MaterialOSInfo>>();
            _materiais = materiais;
            codigo_pedido = codigo;
            // O formulário altera uma cópia: a linha da lista só muda quando o material é salvo.
            original = parametros;
            // The copy carries only these fields; any other field of the passed line starts at its
            // default.
            Material = new MaterialOSInfo()
            {
                ID = parametros.ID,
                id_loja = parametros.id_loja,
                id_ordem_servico_tempo_materiais = parametros.id_ordem_servico_tempo_materiais,
                id_tempo_materiais = parametros.id_tempo_materiais,
                id_material_tempo_materiais = parametros.id_material_tempo_materiais,
                qtd_material_tempo_materiais = parametros.qtd_material_tempo_materiais,
                descr_materiais = parametros.descr_materiais,
                valor_material = parametros.valor_material,
                valor_total = parametros.valor_total,
                usado = parametros.usado,
                idEmpresa = parametros.idEmpresa,
                idSegmento = parametros.idSegmento,
                filtro_agrupamento = parametros.filtro_agrupamento,
                id_valor_venda = parametros.id_valor_venda,
                qtd_estoque_atual = parametros.qtd_estoque_atual
            };
            LojaCollection = new ObservableRangeCollection<ComboLojaUnidade>();
            MaterialCollection = new ObservableRangeCollection<ComboMaterial>();
            CodigoFiltroCollection = new ObservableRangeCollection<ComboMaterial>();
            ValorVendaCollection = new ObservableRangeCollection<ComboValorVenda>();
            Hidden_valores = App.Dadosusuario.valorUnOS;
            // Uses the copy's ids, which are the same as the passed line's.
            MaterialOSUsado = Material.id_tempo_materiais > 0 || Material.ID > 0;
            IsBusy = true;
        }

        public async Task CarregaDados()
        {
            try
            {
                // Set before any collection changes, so bound combos updating their selection
                // trigger no loads.
                carregando = true;
                // Units and groupings are cleared on every load; MaterialCollection is cleared
                // only where it is refilled.
                LojaCollection.Clear();
                CodigoFiltroCollection.Clear();
                if (App.Dadosusuario.offline)
                {
                    // Offline não há cadastro de materiais: só o material já lançado pode ser alterado.
                    if (Material.id_material_tempo_materiais > 0)
                    {
                        // Offline, the unit's displayed name is its id as text.
                        LojaCollection.Add(new ComboLojaUnidade() { id_loja = Material.id_loja, nome_loja = Material.id_loja.ToString() });
                        MaterialCollection.Clear();
                        MaterialCollection.Add(new ComboMaterial() { id_material = Material.id_material_tempo_materiais, descr_materiais = Material.descr_materiais, valor_material = Material.valor_material });
                    }
                }
                else
                {
                    var u = App.Dadosusuario;
                    List<ComboLojaUnidade> lojas = await App.OrdemServicoSoapService.ListaComboLojaUnidade(u.id_empresa, u.id_segmento, u.id_usuario, u.super_usuario);
                    if (lojas != null && lojas.Count() > 0)
                        LojaCollection.AddRange(lojas);
                    List<ComboMaterial> filtros = await App.OrdemServicoSoapService.ListaComboFiltroAgrupamento(u.id_empresa, u.id_segmento, u.idsHasEmpSeg, u.id_usuario, u.super_usuario);
                    if (filtros != null && filtros.Count() > 0)
                        CodigoFiltroCollection.AddRange(filtros);
                    Hidden_Codigo = CodigoFiltroCollection.Count > 0;

                    // A line without a unit gets the only available unit when there is exactly
                    // one.
                    if (Material.id_loja <= 0 && LojaCollection.Count == 1)
                        Material.id_loja = LojaCollection[0].id_loja;
                    // Loads tables and materials directly, because carregando keeps the setters
                    // from doing it.
                    if (Material.id_loja > 0)
                        await CarregaLoja();
                }
                OnPropertyChanged("LojaCollection");
                OnPropertyChanged("CodigoFiltroCollection");
                OnPropertyChanged("MaterialCollection");
                // Reatribuído depois das listas para os combos selecionarem o que já foi informado.
                Material = material;
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                // Cleared in finally so later selections still trigger loads after a failure.
                carregando = false;
                IsBusy = false;
            }
        }

        /// <summary>
        /// Unidade escolhida: as tabelas de venda e os materiais dessa unidade.
        /// </summary>
        async Task CarregaLoja()
        {
            // Offline there are no tables or materials to fetch.
            if (App.Dadosusuario.offline)
                return;
            // The combo choice wins; otherwise the unit already on the line is used. The result is
            // written back to the line.
            int id_loja = SelectedLoja?.id_loja ?? Material.id_loja;
            Material.id_loja = id_loja;
            ValorVendaCollection.Clear();
            // The sale tables are cleared and fetched again for this unit each time.
            List<ComboValorVenda> valores = await App.VendaSoapService.ListaValorVenda(App.Dadosusuario.id_empresa, id_loja);
            if (valores != null && valores.Count() > 0)
                ValorVendaCollection.AddRange(valores);
            // Only a line without a table gets the default, which is the first table flagged
            // padrao; if none is flagged it stays null.
            if (Material.id_valor_venda == null)
                Material.id_valor_venda = ValorVendaCollection.Where(c => c.padrao).Select(c => (int?)c.id_valores_venda).FirstOrDefault();
            OnPropertyChanged("ValorVendaCollection");
            // Materials depend on the unit, so they reload after the tables.
            await CarregaMateriais();
        }

        async Task CarregaMateriais()
        {
            if (App.Dadosusuario.offline)
                return;
            var u = App.Dadosusuario;
            MaterialCollection.Clear();
            // Filters by order, by unit (null when there is none) and by the chosen grouping.
            List<ComboMaterial> lista = await App.OrdemServicoSoapService.ListaComboMateriais(Material.id_ordem_servico_tempo_materiais, Material.id_loja > 0 ? Material.id_loja : (int?)null,
                u.id_empresa, u.id_segmento, u.idsHasEmpSeg, u.id_usuario, u.super_usuario, SelectedCodigo?.filtro_agrupamento);
            if (lista != null && lista.Count() > 0)
                MaterialCollection.AddRange(lista);
            OnPropertyChanged("MaterialCollection");
            // Refreshes the stock shown for the material already on the line, when that material
            // is among those loaded.
            var atual = MaterialCollection.FirstOrDefault(c => c.id_material == Material.id_material_tempo_materiais);
            if (atual != null)
                Material.qtd_estoque_atual = atual.estoque_atual;
            // Reassigned so the bound combos select again after the list changes.
            Material = material;
        }

        /// <summary>
        /// Material escolhido: estoque e valor unitário na unidade e tabela de venda escolhidas.
        /// </summary>
        async Task CarregaValor()
        {
            try
            {
                if (SelectedItem == null)
                    return;
                // The combo's values are taken first, so offline or without a unit the line keeps
                // the combo's price and stock.
                Material.id_material_tempo_materiais = SelectedItem.id_material;
                Material.descr_materiais = SelectedItem.descr_materiais;
                Material.qtd_estoque_atual = SelectedItem.estoque_atual;
                Material.valor_material = SelectedItem.valor_material;
                // Online with a unit, the service's price and stock replace them. The table used
                // is the chosen one, or else the line's own.
                if (!App.Dadosusuario.offline && Material.id_loja > 0)
                {
                    ComboMaterial valor = await App.OrdemServicoSoapService.RetornaValorMaterial(App.Dadosusuario.id_empresa, SelectedItem.id_material, Material.id_loja, null, SelectedValorPadrao?.id_valores_venda ?? Material.id_valor_venda);
                    if (valor != null)
                    {
                        Material.valor_material = valor.valorUnidade;
                        Material.qtd_estoque_atual = valor.qtdeEstoque;
                    }
                }
                CalculaValor();
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        public void CalculaValor()
        {
            if (Material == null)
                return;
            // For example, 3 × 4.999 = 14.997, rounded to 15.00. A missing unit price gives 0.
            Material.valor_total = Math.Round(Material.qtd_material_tempo_materiais * (Material.valor_material ?? 0), 2);
            OnPropertyChanged("Material");
        }

        public async Task Salvar()
        {
            if (ShowIcon)
                return;

            // Checked in order, and the first missing field stops the save with its message.
            if (Material.id_material_tempo_materiais <= 0)
            {
                Util.RetornaMsg("Informe o material.", 2, 3);
                return;
            }
            if (Material.id_loja <= 0)
            {
                Util.RetornaMsg("Informe a unidade de estoque.", 2, 3);
                return;
            }
            if (Material.qtd_material_tempo_materiais <= 0)
            {
                Util.RetornaMsg("Informe a quantidade.", 2, 3);
                return;
            }

            try
            {
                // Só ShowIcon: IsBusy liga o RefreshView, que recarregaria o formulário durante a gravação.
                ShowIcon = true;
                // Recomputed so the saved total matches the current quantity and price.
                CalculaValor();

                // Offline: flag the parent order as changed, then update or insert the line by its
                // local ID.
                if (App.Dadosusuario.offline)
                {
                    OSInfo osInfo = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == Material.id_ordem_servico_tempo_materiais);
                    if (osInfo != null)
                    {
                        osInfo.alterado = true;
                        await _localDatabaseServiceOS.UpdateItem(osInfo);
                    }

                    if (Material.ID > 0)
                        await _localDatabaseService.UpdateItem(Material);
                    else
                        await _localDatabaseService.AddItem(Material);
                }
                else
                {
                    // Null total or unit price is sent as 0.
                    string retorno = await App.OrdemServicoSoapService.Salva_MaterialOS(App.Dadosusuario.id_empresa, Material.id_ordem_servico_tempo_materiais, Material.id_material_tempo_materiais,
                        Material.qtd_material_tempo_materiais, null, Material.id_loja, Material.usado, Material.valor_total ?? 0, Material.valor_material ?? 0, null, App.Dadosusuario.id_usuario);

                    // Only a reply that starts with "Erro" stops the save, and the form stays open
                    // for correction.
                    if (retorno != null && retorno.StartsWith("Erro"))
                    {
                        ShowIcon = false;
                        IsBusy = false;
                        Util.RetornaMsg(retorno, 2, 3);
                        return;
                    }

                    // A numeric reply becomes the line's service id; any other reply leaves it
                    // unchanged.
                    if (int.TryParse(retorno, out int id_tempo))
                        Material.id_tempo_materiais = id_tempo;
                }

                // A lista que abriu o formulário mostra o material novo ou alterado.
                if (_materiais != null)
                {
                    // The original object is looked up first. If it is gone, a line with the same
                    // positive service id is used, and otherwise the copy is appended.
                    int indice = _materiais.IndexOf(original);
                    if (indice < 0)
                        indice = _materiais.IndexOf(_materiais.FirstOrDefault(c => c.id_tempo_materiais > 0 && c.id_tempo_materiais == Material.id_tempo_materiais));
                    if (indice >= 0)
                    {
                        // Replaced in place so the line keeps its position in the list.
                        _materiais.RemoveAt(indice);
                        _materiais.Insert(indice, Material);
                    }
                    else
                        _materiais.Add(Material);
                }

                await Application.Current.MainPage.Navigation.PopModalAsync();
                Util.RetornaMsg("Salvo com sucesso.", 1, 3);
                IsBusy = false;
                ShowIcon = false;
            }
            catch (Exception ex)
            {
                // Both flags are cleared so the user can try again.
                IsBusy = false;
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}
