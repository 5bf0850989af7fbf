/*
 * Edits a quick budget: its header data, a list of product/service items, a discount, receivable
 * installments and attached photos, all saved through the REST API. The constructor sets defaults,
 * adds the photo tile and subscribes to the messages that the item, discount, payment and client
 * forms send back. CarregaDados fills the client and seller pickers and, for an existing budget,
 * loads its items, installments and files once. Edits stay local until Salvar, which saves the
 * budget first to get its id, then diffs items and installments against the ids loaded earlier,
 * then deletes removed files and uploads new ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.DTO.Financeiro;
using JalleNex.Portable.Models.DTO.Vendas;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Orcamento;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Orcamento
{
    /// <summary>
    /// Orçamento rápido (FormOrcamentoRapido): dados, produtos/serviços, desconto, parcelas e arquivos.
    /// Salva o orçamento, os itens e as parcelas pela API (/v1/orcamento, /v1/itensorcamento, /v1/contasreceber).
    /// </summary>
    public partial class FormOrcamentoViewModel : BaseViewModel
    {
        /// <summary>Pasta dos arquivos do orçamento no armazenamento ({empresa}/ORC/{id_orcamento}/Imagens).</summary>
        private const string TipoArquivo = "ORC";

        /// <summary>
        /// Guards the one-time load of an existing budget's items, installments and files.
        /// </summary>
        private bool carregouOrcamento;
        /// <summary>
        /// Server ids of items known to exist. Salvar deletes those no longer in the list and adds
        /// the ids of newly created items.
        /// </summary>
        private readonly List<int> idsItensCarregados = new List<int>();
        /// <summary>
        /// The same bookkeeping as idsItensCarregados, for installments.
        /// </summary>
        private readonly List<int> idsParcelasCarregadas = new List<int>();
        /// <summary>
        /// Storage keys of saved files the user removed. They are deleted only when Salvar runs.
        /// </summary>
        private readonly List<string> arquivosExcluidos = new List<string>();

        /// <summary>
        /// Backing store for OrcamentoSelecionado. Writing this auto-property directly raises no
        /// change notification.
        /// </summary>
        public OrcamentoDTO orcamentoSelecionado { get; set; }
        public OrcamentoDTO OrcamentoSelecionado
        {
            get { return orcamentoSelecionado; }
            set
            {
                if (orcamentoSelecionado != value)
                {
                    orcamentoSelecionado = value;
                    OnPropertyChanged("OrcamentoSelecionado");
                }
            }
        }

        public ObservableRangeCollection<ComboBox> ClienteCollection { get; } = new ObservableRangeCollection<ComboBox>();
        public ObservableRangeCollection<ComboBox> VendedorCollection { get; } = new ObservableRangeCollection<ComboBox>();
        /// <summary>
        /// Fixed status choices. id_situacao is the code stored in OrcamentoDTO.Situacao and is
        /// used to reselect the picker item.
        /// </summary>
        public ObservableCollection<ComboSituacao> SituacaoCollection { get; } = new ObservableCollection<ComboSituacao>
        {
            new ComboSituacao { id_situacao = "E", descricao = "Em Aberto" },
            new ComboSituacao { id_situacao = "A", descricao = "Aguardando Aprovação" },
            new ComboSituacao { id_situacao = "O", descricao = "Aprovado" },
            new ComboSituacao { id_situacao = "R", descricao = "Reprovado" },
            new ComboSituacao { id_situacao = "C", descricao = "Cancelado" },
            new ComboSituacao { id_situacao = "T", descricao = "Concluído" },
        };

        object selectedCliente;
        public object SelectedCliente { get { return selectedCliente; } set { SetProperty(ref selectedCliente, value); } }

        object selectedVendedor;
        public object SelectedVendedor { get { return selectedVendedor; } set { SetProperty(ref selectedVendedor, value); } }

        object selectedSituacao;
        public object SelectedSituacao { get { return selectedSituacao; } set { SetProperty(ref selectedSituacao, value); } }

        public ObservableCollection<ItensOrcamentoDTO> ItemsProdutoServico { get; } = new ObservableCollection<ItensOrcamentoDTO>();
        public ObservableCollection<ContasReceberDTO> ContasReceber { get; } = new ObservableCollection<ContasReceberDTO>();
        public ObservableCollection<ImagemView> Imagems { get; } = new ObservableCollection<ImagemView>();

        /// <summary>
        /// ValorDesconto can be null, and null compares as not greater than zero, so the prompt is
        /// shown. Amounts use the current culture's currency format.
        /// </summary>
        public string TextoDesconto => OrcamentoSelecionado.ValorDesconto > 0
            ? string.Format("Desconto de {0:C} aplicado.", OrcamentoSelecionado.ValorDesconto)
            : "Nenhum desconto aplicado. Toque para informar.";

        /// <summary>
        /// Shows the count, the sum of all installments and the first installment's payment form.
        /// For example, three installments of 50 show as 3 parcela(s) with the currency value of
        /// 150.
        /// </summary>
        public string TextoFormaPagamento => ContasReceber.Count > 0
            ? string.Format("{0} parcela(s) de {1:C} - {2}", ContasReceber.Count, ContasReceber.Sum(c => c.Valor), ContasReceber[0].DescricaoFormaPagamento)
            : "Nenhuma parcela informada. Toque para informar.";

        public FormOrcamentoViewModel(OrcamentoDTO orcamento) : base(null)
        {
            OrcamentoSelecionado = orcamento;
            // A new budget gets the current time as its creation date, while an existing one keeps
            // its own.
            if (OrcamentoSelecionado.DataCadastro == default)
                OrcamentoSelecionado.DataCadastro = DateTime.Now;
            SelectedSituacao = SituacaoCollection.FirstOrDefault(c => c.id_situacao == OrcamentoSelecionado.Situacao);
            // The add-photo tile goes in before any loaded file, so it stays first in Imagems.
            IniciaFotos();

            MessagingCenter.Subscribe<FormMaterialProdutoViewModel, ItensOrcamentoDTO>(this, "ProdutoServico", (sender, item) =>
            {
                // IndexOf finds an item already in the list, such as the one EditarMatServCommand
                // passed to the form, and replaces it in place; anything else is appended. Totals
                // are recomputed either way.
                int indice = ItemsProdutoServico.IndexOf(item);
                if (indice >= 0)
                    ItemsProdutoServico[indice] = item;
                else
                    ItemsProdutoServico.Add(item);
                AtualizaValores();
            });

            // The payload is not read. AtualizaValores recomputes the total from
            // OrcamentoSelecionado.ValorDesconto.
            MessagingCenter.Subscribe<FormDescontoViewModel, OrcamentoDTO>(this, "Desconto", (sender, orc) => AtualizaValores());

            MessagingCenter.Subscribe<FormFormaPagamentoViewModel, ObservableCollection<ContasReceberDTO>>(this, "FormaPagamento", (sender, parcelas) =>
            {
                // When the form sends back the same collection it was given, the contents are
                // already current and only the summary text is refreshed. A different collection
                // is copied in.
                if (parcelas != ContasReceber)
                {
                    ContasReceber.Clear();
                    foreach (var p in parcelas)
                        ContasReceber.Add(p);
                }
                OnPropertyChanged("TextoFormaPagamento");
            });

            AssinaCliente();

            // Raised last, after every subscription is in place, to request the first
            // CarregaDados.
            IsBusy = true;
        }

        /// <summary>"Adicionar cliente" (FormOrcamentoViewModel.Cliente.cs).</summary>
        partial void AssinaCliente();

        #region Carga

        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());

        public async Task CarregaDados()
        {
            try
            {
                // With no connection or in offline mode nothing loads. The return still passes
                // through finally, which lowers IsBusy.
                if (!CrossConnectivity.Current.IsConnected || App.Dadosusuario.offline)
                {
                    Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 3, 3);
                    return;
                }

                int emp = App.Dadosusuario.id_empresa;
                // Both pickers are cleared and refilled on each refresh, so the selections below
                // are looked up again by id against the new objects.
                ClienteCollection.Clear();
                ClienteCollection.AddRange(await App.OrdemServicoSoapService.ListaCliente(emp, App.Dadosusuario.id_segmento, App.Dadosusuario.id_usuario, App.Dadosusuario.super_usuario));
                VendedorCollection.Clear();
                VendedorCollection.AddRange((await App.LoginSoapService.Listausuario(emp)).Select(u => new ComboBox { Id = u.id_usuario, Descricao = u.nomeCompleto }));

                // If the stored id is not in the list, FirstOrDefault gives null and the picker
                // shows no selection.
                SelectedCliente = ClienteCollection.FirstOrDefault(c => c.Id == OrcamentoSelecionado.IdCliente);
                SelectedVendedor = VendedorCollection.FirstOrDefault(c => c.Id == OrcamentoSelecionado.IdVendedor);
                SelectedSituacao = SituacaoCollection.FirstOrDefault(c => c.id_situacao == OrcamentoSelecionado.Situacao);

                // Itens, parcelas e arquivos de um orçamento já salvo são lidos uma vez só, para não
                // desfazer o que o usuário alterou ao puxar a tela.
                if (OrcamentoSelecionado.IdOrcamento > 0 && !carregouOrcamento)
                {
                    carregouOrcamento = true;
                    // For budget 42 the filter reads ?paginacao=false&IdOrcamento=42, and the
                    // items and installments requests share it.
                    string filtro = $"?paginacao=false&IdOrcamento={OrcamentoSelecionado.IdOrcamento}";

                    var itens = await new ApiService<ItensOrcamentoDTO>("/v1/itensorcamento").GetAllAsync(filtro);
                    // A null Data is treated as an empty list. Each loaded id is recorded so that
                    // Salvar can tell removed rows from new ones.
                    foreach (var item in itens.Data ?? new List<ItensOrcamentoDTO>())
                    {
                        ItemsProdutoServico.Add(item);
                        idsItensCarregados.Add(item.IdItensOrcamentoRapido);
                    }

                    var parcelas = await new ApiService<ContasReceberDTO>("/v1/contasreceber").GetAllAsync(filtro);
                    foreach (var parcela in parcelas.Data ?? new List<ContasReceberDTO>())
                    {
                        ContasReceber.Add(parcela);
                        idsParcelasCarregadas.Add(parcela.IdContaReceber);
                    }

                    var arquivos = await DependencyService.Get<IFileService>().ListaArquivoAWS(emp, OrcamentoSelecionado.IdOrcamento, TipoArquivo, null, true);
                    foreach (var arquivo in arquivos)
                    {
                        // Loaded files are marked removable, unlike the add-photo tile, and are
                        // shown from their remote path.
                        arquivo.remover = true;
                        arquivo.imagem = ImageSource.FromUri(new Uri(arquivo.caminho_imagem));
                        Imagems.Add(arquivo);
                    }

                    // Recomputes the subtotal and total from the loaded items, replacing the
                    // stored values, then refreshes the installment summary.
                    AtualizaValores();
                    OnPropertyChanged("TextoFormaPagamento");
                }
            }
            catch (Exception ex)
            {
                // Any failure shows a message. Rows added before the failure stay in the lists.
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        #endregion

        #region Datas

        ObservableCollection<object> startDate = Util.CriaDataHotaField();
        public ObservableCollection<object> StartDate { get { return startDate; } set { SetProperty(ref startDate, value); } }

        /// <summary>
        /// Selects which date the picker writes: only "F" means the end date, and anything else
        /// means the start date.
        /// </summary>
        string campoData = "I";

        /// <summary>"I" data de início, "F" data de conclusão.</summary>
        public ICommand OpenSelectDateTimeCommand => new Command<string>((campo) =>
        {
            // A null parameter falls back to the start date.
            campoData = campo ?? "I";
            HeaderTextCustomDateTimePicker = campoData == "F" ? "Data de Conclusão" : "Data Início";
            StartDate = Util.CriaDataHotaField();
            // Closing before opening makes the true assignment always a change from false, so the
            // picker opens again even if it was left open.
            IsOpenCustomDateTimePicker = false;
            IsOpenCustomDateTimePicker = true;
        });

        public ICommand SelectionChangedCommand => new Command<object>((selecionado) =>
        {
            try
            {
                IsOpenCustomDateTimePicker = false;
                // Once the picker is closed, anything that is not a collection of picker columns
                // is ignored.
                if (!(selecionado is ICollection itens))
                    return;
                var data = Util.GetSelectedItems(itens);
                if (campoData == "F")
                    OrcamentoSelecionado.DataFim = data;
                else
                    OrcamentoSelecionado.DataInicio = data;
                // The DTO is changed in place, so the whole property is re-notified to refresh the
                // bound dates.
                OnPropertyChanged("OrcamentoSelecionado");
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        });

        #endregion

        #region Produtos/Serviços, desconto e parcelas

        public ICommand AddMatServCommand => new Command(async () =>
            await Application.Current.MainPage.Navigation.PushModalAsync(new FormProdutoServico(new ItensOrcamentoDTO { IdOrcamento = OrcamentoSelecionado.IdOrcamento }), false));

        public ICommand EditarMatServCommand => new Command<ItensOrcamentoDTO>(async (item) =>
        {
            if (item != null)
                await Application.Current.MainPage.Navigation.PushModalAsync(new FormProdutoServico(item), false);
        });

        public ICommand DeleteMatServCommand => new Command<ItensOrcamentoDTO>((item) =>
        {
            if (item == null)
                return;
            // Only the local list changes here. The server row is deleted at save time because its
            // id is still in idsItensCarregados.
            ItemsProdutoServico.Remove(item);
            AtualizaValores();
        });

        public ICommand AddDescontoCommand => new Command(async () =>
        {
            // The negated comparison also blocks a null subtotal, since null > 0 is false.
            if (!(OrcamentoSelecionado.ValorTotalMaterial > 0))
            {
                Util.RetornaMsg("Adicione os produtos/serviços antes do desconto.", 2, 3);
                return;
            }
            await Application.Current.MainPage.Navigation.PushModalAsync(new FormDescontoOrcamento(OrcamentoSelecionado), false);
        });

        public ICommand AddFomaPagamentoCommand => new Command(async () =>
        {
            if (!(OrcamentoSelecionado.ValorOrcamento > 0))
            {
                Util.RetornaMsg("Adicione os produtos/serviços antes das parcelas.", 2, 3);
                return;
            }
            // The form receives the live ContasReceber collection, which the FormaPagamento
            // handler recognizes when it comes back.
            await Application.Current.MainPage.Navigation.PushModalAsync(new FormFormaPagamentoOrcamento(OrcamentoSelecionado, ContasReceber), false);
        });

        /// <summary>
        /// Subtotal = soma dos itens; total = subtotal menos o desconto (como o rodapé do desconto calcula).
        /// </summary>
        private void AtualizaValores()
        {
            // Example: items of 120.50 and 79.50 give a subtotal of 200. A discount of 30 then
            // gives a total of 170, while a discount of 250 gives 0 because the total is floored
            // at zero.
            OrcamentoSelecionado.ValorTotalMaterial = Math.Round(ItemsProdutoServico.Sum(i => i.ValorTotal), 2);
            // A null discount counts as zero.
            double desconto = OrcamentoSelecionado.ValorDesconto ?? 0;
            OrcamentoSelecionado.ValorOrcamento = Math.Max(OrcamentoSelecionado.ValorTotalMaterial.Value - desconto, 0);
            OnPropertyChanged("OrcamentoSelecionado");
            // The discount text depends on ValorDesconto, so it is refreshed together with the
            // totals.
            OnPropertyChanged("TextoDesconto");
        }

        #endregion

        #region Arquivos

        private void IniciaFotos()
        {
            // The tile has remover set to false. SelecaoImg acts only on such items, and
            // RemoverImagemCommand ignores them.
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
                // Tapping a real photo does nothing; only the tile opens the source choice.
                if (item == null || item.remover)
                    return;
                var opcao = await Application.Current.MainPage.DisplayActionSheet("Adicionar Foto", "Cancelar", null, "Câmera", "Galeria");
                // Cancelling or dismissing the sheet yields an empty tuple, so no photo is added.
                var foto = opcao == "Câmera" ? await PhotoPickerHelper.TirarFotoAsync() : opcao == "Galeria" ? await PhotoPickerHelper.GaleriaFotoAsync() : (null, null);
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
            if (item == null || !item.remover)
                return;
            // A file that came from storage has no save_file but has an id, so its key is queued
            // for deletion on save. A photo taken in this session is simply dropped.
            if (item.save_file == null && item.id_imagem != null)
                arquivosExcluidos.Add(item.id_imagem);
            Imagems.Remove(item);
        });

        #endregion

        #region Salvar

        public ICommand SalvarCommand => new Command(async () => await Salvar());

        public async Task Salvar()
        {
            try
            {
                // ShowIcon stays raised while saving, so a second tap during a save is ignored.
                if (ShowIcon)
                    return;

                // Validation runs in this order and stops with a warning at the first failure.
                // Nothing is sent until every check passes.
                if (OrcamentoSelecionado.IdCliente <= 0)
                {
                    Util.RetornaMsg("Informe o cliente.", 2, 3);
                    return;
                }
                if (string.IsNullOrWhiteSpace(OrcamentoSelecionado.Situacao))
                {
                    Util.RetornaMsg("Informe a situação.", 2, 3);
                    return;
                }
                if (ItemsProdutoServico.Count <= 0)
                {
                    Util.RetornaMsg("Adicione os produtos/serviços do orçamento.", 2, 3);
                    return;
                }
                if (OrcamentoSelecionado.DataInicio != null && OrcamentoSelecionado.DataFim != null && OrcamentoSelecionado.DataFim < OrcamentoSelecionado.DataInicio)
                {
                    Util.RetornaMsg("A data de conclusão é anterior à data de início.", 2, 3);
                    return;
                }
                // Installments are optional, but when present their sum must match the total
                // within 0.009. Example: three of 33.33 sum to 99.99 against a total of 100.00, a
                // gap of 0.01, so saving is refused; two of 50 pass.
                if (ContasReceber.Count > 0 && Math.Abs(ContasReceber.Sum(c => c.Valor) - OrcamentoSelecionado.ValorOrcamento) > 0.009)
                {
                    Util.RetornaMsg("Os valores das parcelas está diferente do valor total do orçamento. Ajuste os valores das parcelas.", 2, 3);
                    return;
                }
                if (!CrossConnectivity.Current.IsConnected || App.Dadosusuario.offline)
                {
                    Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 3, 3);
                    return;
                }

                ShowIcon = true;

                var servicoOrcamento = new ApiService<OrcamentoDTO>("/v1/orcamento");
                // A positive id means the budget exists and is updated; otherwise it is created.
                var resposta = OrcamentoSelecionado.IdOrcamento > 0
                    ? await servicoOrcamento.UpdateAsync(OrcamentoSelecionado.IdOrcamento, OrcamentoSelecionado)
                    : await servicoOrcamento.AddAsync(OrcamentoSelecionado);
                if (!resposta.IsSuccess || resposta.Data == null)
                {
                    ShowIcon = false;
                    Util.RetornaMsg(resposta.Message, 2, 3);
                    return;
                }
                // Copying the id and number back means a later save, even a retry after a failed
                // step below, updates this budget instead of creating another.
                OrcamentoSelecionado.IdOrcamento = resposta.Data.IdOrcamento;
                OrcamentoSelecionado.NumOrcamento = resposta.Data.NumOrcamento;
                int id = OrcamentoSelecionado.IdOrcamento;

                // Itens: os que saíram da lista são excluídos, os novos incluídos e os demais alterados.
                var servicoItens = new ApiService<ItensOrcamentoDTO>("/v1/itensorcamento");
                // ToList fixes the ids to delete before the loop removes them from
                // idsItensCarregados, because Except is evaluated lazily over that list.
                foreach (var idItem in idsItensCarregados.Except(ItemsProdutoServico.Select(i => i.IdItensOrcamentoRapido)).ToList())
                {
                    await servicoItens.DeleteAsync(idItem);
                    idsItensCarregados.Remove(idItem);
                }
                foreach (var item in ItemsProdutoServico)
                {
                    item.IdOrcamento = id;
                    // A failed item ends the save through the catch block. Items already saved
                    // keep their new ids, so a retry updates them.
                    var r = item.IdItensOrcamentoRapido > 0 ? await servicoItens.UpdateAsync(item.IdItensOrcamentoRapido, item) : await servicoItens.AddAsync(item);
                    if (!r.IsSuccess)
                        throw new Exception(r.Message);
                    if (item.IdItensOrcamentoRapido <= 0)
                    {
                        // New ids are recorded so that removing this item later deletes it on the
                        // server.
                        item.IdItensOrcamentoRapido = r.Data.IdItensOrcamentoRapido;
                        idsItensCarregados.Add(item.IdItensOrcamentoRapido);
                    }
                }

                // Parcelas (contas a receber do orçamento), do mesmo modo.
                var servicoParcelas = new ApiService<ContasReceberDTO>("/v1/contasreceber");
                foreach (var idParcela in idsParcelasCarregadas.Except(ContasReceber.Select(c => c.IdContaReceber)).ToList())
                {
                    await servicoParcelas.DeleteAsync(idParcela);
                    idsParcelasCarregadas.Remove(idParcela);
                }
                int numero = 1;
                foreach (var parcela in ContasReceber)
                {
                    parcela.IdOrcamento = id;
                    parcela.IdCliente = OrcamentoSelecionado.IdCliente;
                    // Installments are renumbered 1 to n in list order on every save.
                    parcela.NumParcela = numero++;
                    parcela.Tipo = "O";
                    if (string.IsNullOrEmpty(parcela.Descricao))
                        parcela.Descricao = $"{OrcamentoSelecionado.NumOrcamento} parcela {parcela.NumParcela}/{ContasReceber.Count}";
                    var r = parcela.IdContaReceber > 0 ? await servicoParcelas.UpdateAsync(parcela.IdContaReceber, parcela) : await servicoParcelas.AddAsync(parcela);
                    if (!r.IsSuccess)
                        throw new Exception(r.Message);
                    if (parcela.IdContaReceber <= 0)
                    {
                        parcela.IdContaReceber = r.Data.IdContaReceber;
                        idsParcelasCarregadas.Add(parcela.IdContaReceber);
                    }
                }

                // Arquivos: envia as fotos novas e apaga as removidas.
                var arquivos = DependencyService.Get<IFileService>();
                // Removed files are deleted before new ones are sent, and the queue is then
                // cleared so they are not deleted twice.
                foreach (var chave in arquivosExcluidos)
                    await arquivos.DeletarArquivoAWS(chave);
                arquivosExcluidos.Clear();
                // New photos are those marked removable that still hold save_file. Loaded files
                // have no save_file and are skipped.
                foreach (var foto in Imagems.Where(i => i.remover && i.save_file != null).ToList())
                {
                    if (!await arquivos.EnviaArquivoEstruturaAWS(App.Dadosusuario.id_empresa, id, TipoArquivo, null, true, foto.nome_imagem + ".jpeg", foto.save_file))
                        throw new Exception("Não foi possível enviar o arquivo " + foto.nome_imagem + ".");
                }

                // The saved budget is broadcast as a summary. The client and seller names come
                // from the selected picker items and are null when nothing is selected.
                MessagingCenter.Send(this, "AtualizaLista", new OrcamentoRapidoInfo
                {
                    id_orcamento = id,
                    num_orcamento = OrcamentoSelecionado.NumOrcamento,
                    id_cliente = OrcamentoSelecionado.IdCliente,
                    nome_fantasia = (SelectedCliente as ComboBox)?.Descricao,
                    id_vendedor = OrcamentoSelecionado.IdVendedor,
                    nomeCompleto = (SelectedVendedor as ComboBox)?.Descricao,
                    situacao = OrcamentoSelecionado.Situacao,
                    tipo_orcamento = OrcamentoSelecionado.TipoOrcamento,
                    data_cadastro = OrcamentoSelecionado.DataCadastro,
                    data_inicio = OrcamentoSelecionado.DataInicio,
                    data_fim = OrcamentoSelecionado.DataFim,
                    nome_solicitante = OrcamentoSelecionado.NomeSolicitante,
                    problema_orcamento = OrcamentoSelecionado.ProblemaOrcamento,
                    cabecalho = OrcamentoSelecionado.Cabecalho,
                    valor_total_material = OrcamentoSelecionado.ValorTotalMaterial,
                    valor_desconto = OrcamentoSelecionado.ValorDesconto,
                    valor_orcamento = OrcamentoSelecionado.ValorOrcamento,
                });

                Util.RetornaMsg(resposta.Message, 1, 3);
                // The form closes only after every step has succeeded.
                await Application.Current.MainPage.Navigation.PopModalAsync();
                ShowIcon = false;
            }
            catch (Exception ex)
            {
                // Any failure clears ShowIcon so the user can correct the data and save again.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        #endregion
    }
}
