/*
 * Holds the order of service being edited, along with the state shared by the forms built on top
 * of this class. The structure pickers form a five-level cascade: choosing a client, location,
 * object or component clears every list below it and hides those levels, then asks the SOAP
 * service for the next level. The service type, ART, defect, cause and solution lists load on
 * request, once each, and never while offline. The two date commands share campoData, so
 * OpenSelectDateTimeCommand must run before SelectionChangedCommand to decide which date field
 * receives the selection. Photos live in Imagems behind a fixed add button, and Arquivos turns the
 * added ones into base64 strings.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Base dos formulários de O.S (solicitação, nova O.S, dados da O.S e filtro): a O.S editada,
    /// os combos da estrutura (ItensEstruturaGeralView), os combos de tipo de serviço, ART, defeito,
    /// causa e solução, a data/hora (DateTimePickerView), a prioridade (ButtonPrioridade) e as fotos
    /// (CollectionFotosView).
    /// </summary>
    public class EstruturaOSViewModel : BaseViewModel
    {
        /// <summary>
        /// Public lowercase twin of OrdemServico. Writing it directly changes the same field but
        /// raises no change notification, so bindings only refresh through OrdemServico.
        /// </summary>
        public OSInfo ordemServico { get; set; }
        public OSInfo OrdemServico
        {
            get { return ordemServico; }
            set
            {
                // Reference comparison: assigning the same instance raises nothing. After editing
                // fields of the current object, notify explicitly, as SelectionChangedCommand
                // does.
                if (ordemServico != value)
                {
                    ordemServico = value;
                    OnPropertyChanged("OrdemServico");
                }
            }
        }

        #region Estrutura

        /// <summary>
        /// Get-only lists that the loaders refill in place with Clear and AddRange, so views bound
        /// to them keep the same instance.
        /// </summary>
        public ObservableRangeCollection<ComboBox> ClienteCollection { get; } = new ObservableRangeCollection<ComboBox>();
        public ObservableRangeCollection<ComboBox> LocalizacaoCollection { get; } = new ObservableRangeCollection<ComboBox>();
        public ObservableRangeCollection<ComboBox> ObjetoCollection { get; } = new ObservableRangeCollection<ComboBox>();
        public ObservableRangeCollection<ComboBox> ComponenteCollection { get; } = new ObservableRangeCollection<ComboBox>();
        public ObservableRangeCollection<ComboBox> PecaCollection { get; } = new ObservableRangeCollection<ComboBox>();

        ComboBox selecionaItemCliente;
        public ComboBox SelecionaItemCliente
        {
            get { return selecionaItemCliente; }
            set
            {
                if (selecionaItemCliente != value)
                {
                    selecionaItemCliente = value;
                    OnPropertyChanged("SelecionaItemCliente");
                    // A null selection loads nothing and leaves the lower lists as they were.
                    // CarregaLocalizacoes is async void, so this setter returns before the
                    // locations arrive.
                    if (value != null)
                        CarregaLocalizacoes(value.Id);
                }
            }
        }

        ComboBox selecionaItemLocalizacao;
        public ComboBox SelecionaItemLocalizacao
        {
            get { return selecionaItemLocalizacao; }
            set
            {
                if (selecionaItemLocalizacao != value)
                {
                    selecionaItemLocalizacao = value;
                    OnPropertyChanged("SelecionaItemLocalizacao");
                    // Same pattern one level down: a new location reloads objects, which also
                    // empties components and parts.
                    if (value != null)
                        CarregaObjetos(value.Id);
                }
            }
        }

        ComboBox selecionaItemObjeto;
        public ComboBox SelecionaItemObjeto
        {
            get { return selecionaItemObjeto; }
            set
            {
                if (selecionaItemObjeto != value)
                {
                    selecionaItemObjeto = value;
                    OnPropertyChanged("SelecionaItemObjeto");
                    if (value != null)
                        CarregaComponentes(value.Id);
                }
            }
        }

        ComboBox selecionaItemComponente;
        public ComboBox SelecionaItemComponente
        {
            get { return selecionaItemComponente; }
            set
            {
                if (selecionaItemComponente != value)
                {
                    selecionaItemComponente = value;
                    OnPropertyChanged("SelecionaItemComponente");
                    // Component is the last level that loads anything; SelecionaItemPeca below
                    // only stores the choice.
                    if (value != null)
                        CarregaPecas(value.Id);
                }
            }
        }

        ComboBox selecionaItemPeca;
        public ComboBox SelecionaItemPeca
        {
            get { return selecionaItemPeca; }
            set { SetProperty(ref selecionaItemPeca, value); }
        }

        /// <summary>
        /// The loaders drive visibility of the lower three levels. Each flag is reset to false when
        /// a higher level changes and set true only when the fetched list is non-empty, so a level
        /// with no items stays hidden. Locations have no such flag.
        /// </summary>
        bool showObjeto;
        public bool ShowObjeto { get { return showObjeto; } set { SetProperty(ref showObjeto, value); } }

        bool showComponente;
        public bool ShowComponente { get { return showComponente; } set { SetProperty(ref showComponente, value); } }

        bool showPeca;
        public bool ShowPeca { get { return showPeca; } set { SetProperty(ref showPeca, value); } }

        bool enabledCliente = true;
        public bool EnabledCliente { get { return enabledCliente; } set { SetProperty(ref enabledCliente, value); } }

        bool hidden_estrutura = true;
        public bool Hidden_estrutura { get { return hidden_estrutura; } set { SetProperty(ref hidden_estrutura, value); } }

        /// <summary>
        /// Carrega os clientes. As chamadas ao serviço são feitas uma de cada vez (o serviço só
        /// aguarda uma resposta por vez).
        /// </summary>
        protected async Task CarregaClientes()
        {
            // Nothing is fetched offline. Once the list holds any client it is not fetched again
            // for this instance, so repeated calls make no request.
            if (App.Dadosusuario.offline || ClienteCollection.Count > 0)
                return;
            ClienteCollection.AddRange(await App.OrdemServicoSoapService.ListaCliente(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.id_usuario, App.Dadosusuario.super_usuario));
        }

        /// <summary>
        /// async void so property setters can start it without awaiting. Service failures are
        /// caught here and shown through Util.RetornaMsg instead of escaping to the setter.
        /// </summary>
        async void CarregaLocalizacoes(int id_cliente)
        {
            try
            {
                // All four lower lists and all three flags are cleared before the await, so
                // children of the previous client disappear at once rather than after the request
                // completes.
                LocalizacaoCollection.Clear(); ObjetoCollection.Clear(); ComponenteCollection.Clear(); PecaCollection.Clear();
                ShowObjeto = ShowComponente = ShowPeca = false;
                LocalizacaoCollection.AddRange(await App.OrdemServicoSoapService.ListaLocalizacoes(App.Dadosusuario.id_empresa, id_cliente, App.Dadosusuario.idsHasEmpSeg));
            }
            catch (Exception ex) { Util.RetornaMsg("Erro: " + ex.Message, 3, 3); }
        }

        async void CarregaObjetos(int id_localizacao)
        {
            try
            {
                // Keeps the locations and clears objects and below. ShowObjeto is recomputed after
                // the fetch; for example, zero objects returned leaves it false.
                ObjetoCollection.Clear(); ComponenteCollection.Clear(); PecaCollection.Clear();
                ShowComponente = ShowPeca = false;
                ObjetoCollection.AddRange(await App.OrdemServicoSoapService.ListaObjetoManutencao(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, id_localizacao));
                ShowObjeto = ObjetoCollection.Count > 0;
            }
            catch (Exception ex) { Util.RetornaMsg("Erro: " + ex.Message, 3, 3); }
        }

        async void CarregaComponentes(int id_objeto)
        {
            try
            {
                ComponenteCollection.Clear(); PecaCollection.Clear();
                // Parts are hidden before the request, and ShowComponente is set only after the
                // result is known.
                ShowPeca = false;
                ComponenteCollection.AddRange(await App.OrdemServicoSoapService.ListaComponente(id_objeto, App.Dadosusuario.id_empresa));
                ShowComponente = ComponenteCollection.Count > 0;
            }
            catch (Exception ex) { Util.RetornaMsg("Erro: " + ex.Message, 3, 3); }
        }

        async void CarregaPecas(int id_componente)
        {
            try
            {
                // Parts are the leaf, so only their own list is cleared. ShowPeca becomes true
                // only for a non-empty result.
                PecaCollection.Clear();
                PecaCollection.AddRange(await App.OrdemServicoSoapService.ListaPeca(id_componente, App.Dadosusuario.id_empresa));
                ShowPeca = PecaCollection.Count > 0;
            }
            catch (Exception ex) { Util.RetornaMsg("Erro: " + ex.Message, 3, 3); }
        }

        /// <summary>
        /// O item da estrutura escolhido (o nível mais baixo informado) ou o que veio do QR Code.
        /// </summary>
        protected bool EstruturaInformada() =>
            OrdemServico.id_cliente > 0 || OrdemServico.id_local_ordem_servico > 0;

        #endregion

        #region Combos da O.S

        /// <summary>
        /// Filled on demand by CarregaCombo and never cleared in this class, so a list, once
        /// filled, is reused for the life of the form.
        /// </summary>
        public ObservableRangeCollection<ComboTipoServico> TipoServicoCollection { get; } = new ObservableRangeCollection<ComboTipoServico>();
        public ObservableRangeCollection<ComboArt> ArtCollection { get; } = new ObservableRangeCollection<ComboArt>();
        public ObservableRangeCollection<ComboDefeito> DefeitoCollection { get; } = new ObservableRangeCollection<ComboDefeito>();
        public ObservableRangeCollection<ComboCausa> CausaCollection { get; } = new ObservableRangeCollection<ComboCausa>();
        public ObservableRangeCollection<ComboSolucao> SolucaoCollection { get; } = new ObservableRangeCollection<ComboSolucao>();

        ComboArt selectedItemArt;
        public ComboArt SelectedItemArt { get { return selectedItemArt; } set { SetProperty(ref selectedItemArt, value); } }

        bool opcoesAdicionais;
        public bool OpcoesAdicionais { get { return opcoesAdicionais; } set { SetProperty(ref opcoesAdicionais, value); } }

        public ICommand OpcoesAdicionaisCommand => new Command(async () =>
        {
            // Toggles the extra options panel. ART options are requested only when the panel
            // opens, and CarregaCombo skips the call if ArtCollection already holds items.
            OpcoesAdicionais = !OpcoesAdicionais;
            if (OpcoesAdicionais)
                await CarregaCombo("AR");
        });

        /// <summary>
        /// Carrega o combo ao receber o foco: "TS" tipo de serviço, "AR" ART, "DF" defeito,
        /// "CA" causa, "SO" solução (cada um só uma vez).
        /// </summary>
        public ICommand ComboBoxCarregaCommand => new Command<string>(async (tipo) => await CarregaCombo(tipo));

        /// <summary>
        /// Virtual so derived forms can extend it. Here an unknown code, an already filled list or
        /// offline mode all end without a request.
        /// </summary>
        protected virtual async Task CarregaCombo(string tipo)
        {
            try
            {
                if (App.Dadosusuario.offline)
                    return;
                int emp = App.Dadosusuario.id_empresa, seg = App.Dadosusuario.id_segmento, empSeg = App.Dadosusuario.idsHasEmpSeg;
                // The else-if chain makes at most one request per call. For example, "DF" with
                // DefeitoCollection empty fetches defects, while a second "DF" call finds Count >
                // 0 and does nothing.
                if (tipo == "TS" && TipoServicoCollection.Count == 0)
                    TipoServicoCollection.AddRange(await App.OrdemServicoSoapService.ListaTipoServico(emp, seg, empSeg));
                else if (tipo == "AR" && ArtCollection.Count == 0)
                    ArtCollection.AddRange(await App.OrdemServicoSoapService.ListaArt(emp, seg, empSeg));
                else if (tipo == "DF" && DefeitoCollection.Count == 0)
                    DefeitoCollection.AddRange(await App.OrdemServicoSoapService.ListaDefeito(emp, seg, empSeg));
                else if (tipo == "CA" && CausaCollection.Count == 0)
                    CausaCollection.AddRange(await App.OrdemServicoSoapService.ListaCausa(emp, seg, empSeg));
                else if (tipo == "SO" && SolucaoCollection.Count == 0)
                    SolucaoCollection.AddRange(await App.OrdemServicoSoapService.ListaSolucao(emp, seg, empSeg));
            }
            catch (Exception ex)
            {
                // Failures are reported to the user and the list stays empty, so the next call
                // with the same code tries again.
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        #endregion

        #region Data/Hora

        /// <summary>
        /// Starting selection handed to the picker; it is rebuilt from Util.CriaDataHotaField each
        /// time the picker opens.
        /// </summary>
        ObservableCollection<object> startDate = Util.CriaDataHotaField();
        public ObservableCollection<object> StartDate { get { return startDate; } set { SetProperty(ref startDate, value); } }

        /// <summary>
        /// Remembers which date field the picker is editing, between opening it and receiving the
        /// selection.
        /// </summary>
        string campoData = "S";

        /// <summary>
        /// Abre o seletor de data/hora para o campo: "S" solicitação, "P" programada,
        /// "F" previsão de término.
        /// </summary>
        public ICommand OpenSelectDateTimeCommand => new Command<string>((campo) =>
        {
            // A null argument falls back to "S". Any code other than "P" or "F" gets the
            // solicitação header and, in SelectionChangedCommand, writes the solicitação date.
            campoData = campo ?? "S";
            HeaderTextCustomDateTimePicker = campoData == "P" ? "Data/Hora Programada" : campoData == "F" ? "Data/Hora Previsão Término" : "Data/Hora Solicitação";
            StartDate = Util.CriaDataHotaField();
            // Set to false first so the flag always goes from false to true, even if it was left
            // true.
            IsOpenCustomDateTimePicker = false;
            IsOpenCustomDateTimePicker = true;
        });

        public ICommand SelectionChangedCommand => new Command<object>((selecionado) =>
        {
            try
            {
                // The picker is closed before the selection is checked, so an unusable selection
                // still dismisses it.
                IsOpenCustomDateTimePicker = false;
                // Selections that are not an ICollection are ignored without touching the O.S.
                if (!(selecionado is ICollection itens))
                    return;
                var data = Util.GetSelectedItems(itens);
                if (campoData == "P")
                    OrdemServico.data_programa_ordem_servico = data;
                else if (campoData == "F")
                    OrdemServico.data_previsao_final = data;
                else
                    OrdemServico.data_solicitaca_ordem_servico = data;
                // The dates are set on the nested OSInfo, which the OrdemServico setter would not
                // report, so the property is raised by hand.
                OnPropertyChanged("OrdemServico");
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        });

        #endregion

        #region Prioridade

        /// <summary>
        /// Order must match the mapping in SelectedPriorityIndex: position 0 is priority 1.
        /// </summary>
        public ObservableCollection<string> SegmentItems { get; } = new ObservableCollection<string> { "Alta", "Média", "Baixa" };

        /// <summary>
        /// Índice 0, 1 e 2 correspondem às prioridades 1 (Alta), 2 (Média) e 3 (Baixa).
        /// </summary>
        public int SelectedPriorityIndex
        {
            // A null OrdemServico, or a null or non-positive id_prioridade, gives -1 (no
            // selection). For example, id_prioridade 3 maps to index 2.
            get { return OrdemServico?.id_prioridade > 0 ? OrdemServico.id_prioridade.Value - 1 : -1; }
            set
            {
                if (OrdemServico != null && value != SelectedPriorityIndex)
                {
                    // Index -1 clears the priority to null, and index 1 stores 2. Writes are
                    // ignored while OrdemServico is null or the index is unchanged.
                    OrdemServico.id_prioridade = value >= 0 ? value + 1 : (int?)null;
                    OnPropertyChanged("SelectedPriorityIndex");
                }
            }
        }

        #endregion

        #region Fotos

        /// <summary>
        /// Index 0 is the add button from IniciaFotos; added photos are appended after it.
        /// </summary>
        public ObservableCollection<ImagemView> Imagems { get; } = new ObservableCollection<ImagemView>();

        /// <summary>
        /// O primeiro item da lista é o botão de adicionar foto (câmera ou galeria).
        /// </summary>
        protected void IniciaFotos()
        {
            Imagems.Clear();
            // The button has remover = false, which SelecaoImg, RemoverImagemCommand and Arquivos
            // use to tell it apart from the photos.
            Imagems.Add(new ImagemView
            {
                nome_imagem = "Adicionar Foto",
                imagem = new FontImageSource { FontFamily = "FontAwesomeSolid", Glyph = "\uf030", Color = Color.Gray, Size = 40 },
                remover = false
            });
        }

        public ICommand SelecaoImg => new Command<ImagemView>(async (item) =>
        {
            try
            {
                // Only an item with remover false, such as the add button, opens the action sheet;
                // taps on removable items do nothing here.
                if (item == null || item.remover)
                    return;
                var opcao = await Application.Current.MainPage.DisplayActionSheet("Adicionar Foto", "Cancelar", null, "Câmera", "Galeria");
                // Cancel, or any answer other than the two options, yields a (null, null) tuple,
                // so nothing is added.
                var foto = opcao == "Câmera" ? await PhotoPickerHelper.TirarFotoAsync() : opcao == "Galeria" ? await PhotoPickerHelper.GaleriaFotoAsync() : (null, null);
                // Appends at position Imagems.Count, after the last photo.
                if (foto.Stream != null)
                    Util.AddFoto(Imagems, foto.Stream, Imagems.Count);
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        });

        public ICommand RemoverImagemCommand => new Command<ImagemView>((item) =>
        {
            // Only removable items are removed, so the add button cannot be deleted; a null item
            // is ignored.
            if (item != null && item.remover)
                Imagems.Remove(item);
        });

        /// <summary>
        /// As fotos adicionadas, em base64, como o serviço recebe em "arquivo".
        /// </summary>
        protected string[] Arquivos() =>
            Imagems.Where(i => i.remover && i.save_file != null).Select(i => Convert.ToBase64String(i.save_file)).ToArray();

        #endregion

        /// <summary>
        /// A null model is replaced by an empty OSInfo, so the date commands and
        /// EstruturaInformada, which read OrdemServico without null checks, have an object to work
        /// on.
        /// </summary>
        public EstruturaOSViewModel(OSInfo model) : base(null)
        {
            OrdemServico = model ?? new OSInfo();
        }
    }
}
