/*
 * View model behind the form that creates or edits one maintenance object (ObjetoDTO). The
 * constructor stores the DTO and an optional parent tree list, creates the family and supplier
 * pick lists, and subscribes to messages so that records created in the family or supplier forms
 * are appended and selected. CarregaDadosCommand fills the labels and both lists from the API,
 * then selects the entries matching the ids the DTO already holds. SalvarCommand validates the
 * DTO, adds or updates it through the API, adds or updates the node in the parent list, and closes
 * the modal page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.Models.DTO.Parametros;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.ViewModels.Cadastro.Parametros.FamiliaObjeto;
using JalleNex.Portable.ViewModels.Cadastro.Parametros.Fornecedor;
using JalleNex.Portable.Views.Cadastro.Parametros.FamiliaObjeto;
using JalleNex.Portable.Views.Cadastro.Parametros.Fornecedor;

namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Objeto
{
    public class ObjetoViewModel : BaseViewModel
    {
        /// <summary>
        /// Parent tree list that receives the saved node; when null, saving still calls the API and
        /// closes the page but updates no tree.
        /// </summary>
        private ListaEstruturaGeralViewModel _listaEstruturaGeralViewModel;

        /// <summary>
        /// Edited record; bound fields write straight into it, and IdObjetoManutencao of 0 marks a
        /// record not yet created.
        /// </summary>
        private ObjetoDTO objeto;
        public ObjetoDTO Objeto
        {
            get { return objeto; }
            set
            {
                if (objeto != value)
                {
                    objeto = value;
                    OnPropertyChanged(nameof(Objeto));
                }
            }
        }

        /// <summary>
        /// Label text for the tag field; for new records CarregaDados adds the last tag used.
        /// </summary>
        private string textTag;
        public string TextTag
        {
            get { return textTag; }
            set
            {
                if (textTag != value)
                {
                    textTag = value;
                    OnPropertyChanged("TextTag");
                }
            }
        }

        private string nomeFamiliaObjeto;
        public string NomeFamiliaObjeto
        {
            get { return nomeFamiliaObjeto; }
            set
            {
                if (nomeFamiliaObjeto != value)
                {
                    nomeFamiliaObjeto = value;
                    OnPropertyChanged("NomeFamiliaObjeto");
                }
            }
        }

        private bool isPMOC;
        public bool IsPMOC
        {
            get { return isPMOC; }
            set
            {
                if (isPMOC != value)
                {
                    isPMOC = value;
                    OnPropertyChanged("IsPMOC");
                }
            }
        }

        // Combobox Família Objeto
        private ComboBox selecionaFamiliaObjeto;
        public ComboBox SelecionaFamiliaObjeto
        {
            get { return selecionaFamiliaObjeto; }
            set
            {
                if (selecionaFamiliaObjeto != value)
                {
                    selecionaFamiliaObjeto = value;
                    OnPropertyChanged(nameof(SelecionaFamiliaObjeto));
                }
            }
        }
        /// <summary>
        /// Store behind FamiliaObjetoCollection, which raises change notification only when a
        /// different instance is assigned.
        /// </summary>
        public ObservableRangeCollection<ComboBox> familiaObjetoCollection { get; set; }
        public ObservableRangeCollection<ComboBox> FamiliaObjetoCollection
        {
            get { return familiaObjetoCollection; }
            set
            {
                if (familiaObjetoCollection != value)
                {
                    familiaObjetoCollection = value;
                    OnPropertyChanged(nameof(FamiliaObjetoCollection));
                }
            }
        }


        // Combobox Fornecedor
        private ComboBox selecionaFornecedorObjeto;
        public ComboBox SelecionaFornecedorObjeto
        {
            get { return selecionaFornecedorObjeto; }
            set
            {
                if (selecionaFornecedorObjeto != value)
                {
                    selecionaFornecedorObjeto = value;
                    OnPropertyChanged(nameof(SelecionaFornecedorObjeto));
                }
            }
        }
        public ObservableRangeCollection<ComboBox> fornecedorObjetoCollection { get; set; }
        public ObservableRangeCollection<ComboBox> FornecedorObjetoCollection
        {
            get { return fornecedorObjetoCollection; }
            set
            {
                if (fornecedorObjetoCollection != value)
                {
                    fornecedorObjetoCollection = value;
                    OnPropertyChanged(nameof(FornecedorObjetoCollection));
                }
            }
        }


        /// <summary>
        /// CarregaDados is async void, so the command returns before loading ends; its errors are
        /// handled inside CarregaDados.
        /// </summary>
        public ICommand CarregaDadosCommand => new Command(() => CarregaDados());

        public ICommand AddItemCommand
        {
            get
            {
                // "O" opens the family form and "F" the supplier form, each with a new active DTO;
                // any other value pushes a plain empty Page.
                return new Command<string>(async (parametro) =>
                {
                    Page page = new Page();
                    if (parametro == "O")
                    {
                        page = new FormFamiliaObjeto(new FamiliaObjetoDTO() { Ativo = true }, null);
                    }
                    else if (parametro == "F")
                    {
                        page = new FormFornecedor(new FornecedoresDTO() { Ativo = true }, null);
                    }

                    // Pushed without animation; records created there reach this form only through
                    // the message subscriptions set up in the constructor.
                    await Application.Current.MainPage.Navigation.PushModalAsync(page, false);
                });
            }
        }

        public ICommand SalvarCommand => new Command(async () => await Salvar());


        public ObjetoViewModel(ObjetoDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
        {
            this.Objeto = model;
            _listaEstruturaGeralViewModel = listaEstruturaGeralViewModel;

            FamiliaObjetoCollection = new ObservableRangeCollection<ComboBox>();
            FornecedorObjetoCollection = new ObservableRangeCollection<ComboBox>();

            // Subscriptions are keyed to this instance and stay active after the page closes
            // unless removed elsewhere.
            MessagingCenter.Subscribe<FormFamiliaObjetoViewModel, FamiliaObjetoDTO>(this, "FamiliaObjetoCadastrado", (sender, novocadastro) =>
            {
                var novo = new ComboBox { Id = novocadastro.IdFamObjMan, Descricao = novocadastro.DescricaoFamObjMan };
                FamiliaObjetoCollection.Add(novo);
                // FirstOrDefault selects the first entry with that Id, so if Id 7 was already
                // loaded and a new 7 is appended, the older entry becomes the selection.
                SelecionaFamiliaObjeto = FamiliaObjetoCollection.FirstOrDefault(c => c.Id == novo.Id);

            });
            MessagingCenter.Subscribe<FormFornecedorViewModel, FornecedoresDTO>(this, "FornecedorCadastrado", (sender, novocadastro) =>
            {
                var novo = new ComboBox { Id = novocadastro.IdFornecedor, Descricao = novocadastro.NomeFantasiaFornecedor };
                FornecedorObjetoCollection.Add(novo);
                SelecionaFornecedorObjeto = FornecedorObjetoCollection.FirstOrDefault(c => c.Id == novo.Id);
            });
            // Stays true until CarregaDados finishes, whether it succeeds or fails.
            IsBusy = true;
        }

        /// <summary>
        /// Order matters: both lists must be filled before the stored ids are selected, because a
        /// lookup in an empty collection yields null. Nothing clears the collections first, so each
        /// run appends the full lists again.
        /// </summary>
        private async void CarregaDados()
        {
            try
            {
                Title = Util.TextObj;
                NomeFamiliaObjeto = Util.TexFamiliaObj;
                IsPMOC = App.Dadosusuario.id_segmento == 4;

                // Only new records get the hint, e.g. "Tag (Última TAG Utilizada: A12)" when the
                // last object's tag is A12; without data it stays "Tag".
                if (Objeto.IdObjetoManutencao == 0)
                {
                    var AtualObjeto = await new ApiService<ObjetoDTO>("/v1/objeto/Last").GetByIdAsync(null);
                    this.TextTag = AtualObjeto.Data != null ? "Tag (Última TAG Utilizada: " + AtualObjeto.Data.TagObjetoManutencao + ")" : "Tag";
                }
                else
                    TextTag = "Tag";

                // The query string is sent unchanged to the list endpoint; a null Data leaves the
                // family list empty without raising an error.
                var responseFamiliaObj = await new ApiService<FamiliaObjetoDTO>("/v1/familiaobjeto").GetAllAsync("?paginacao=false");
                if (responseFamiliaObj.Data != null)
                {
                    var _ListFamiliaObj = new List<ComboBox>();
                    foreach (var familiaobj in responseFamiliaObj.Data)
                        _ListFamiliaObj.Add(new ComboBox { Id = familiaobj.IdFamObjMan, Descricao = familiaobj.DescricaoFamObjMan });

                    // AddRange adds the whole batch in one call, and an empty result is skipped.
                    if (_ListFamiliaObj.Count > 0)
                        FamiliaObjetoCollection.AddRange(_ListFamiliaObj);
                }

                var responseFornecedor = await new ApiService<FornecedoresDTO>("/v1/fornecedores").GetAllAsync("?paginacao=false");
                if (responseFornecedor.Data != null)
                {
                    var _ListFornecedor = new List<ComboBox>();
                    foreach (var fornecedor in responseFornecedor.Data)
                        _ListFornecedor.Add(new ComboBox { Id = fornecedor.IdFornecedor, Descricao = fornecedor.NomeFantasiaFornecedor });

                    if (_ListFornecedor.Count > 0)
                        FornecedorObjetoCollection.AddRange(_ListFornecedor);
                }

                // Ids of 0 or less mean nothing chosen; an id absent from the loaded list sets the
                // selection to null.
                if (Objeto.FamiliaObjetoManutencaoIdFamObjMan > 0)
                    SelecionaFamiliaObjeto = FamiliaObjetoCollection.FirstOrDefault(c => c.Id == Objeto.FamiliaObjetoManutencaoIdFamObjMan);

                if (Objeto.FornecedoresIdFornecedor > 0)
                    SelecionaFornecedorObjeto = FornecedorObjetoCollection.FirstOrDefault(c => c.Id == Objeto.FornecedoresIdFornecedor);
            }
            catch (Exception ex)
            {
                // Any API or parsing failure ends here with a level 3 message, and the lists keep
                // whatever was added before the failure.
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// ShowIcon acts as a busy flag: a second call made while a save is in progress does
        /// nothing. The checks come before it is set, so a failed check never leaves it on.
        /// </summary>
        async public Task Salvar()
        {
            try
            {
                if (!ShowIcon)
                {
                    // Only null is rejected, so an empty string passes this check.
                    if (Objeto.TagObjetoManutencao == null)
                    {
                        Util.RetornaMsg("Informe a Tag", 2);
                        return;
                    }

                    if (Objeto.DescricaoObjetoManutencao == null)
                    {
                        Util.RetornaMsg("Informe a Descrição", 2);
                        return;
                    }

                    ShowIcon = true;

                    var manager = new ApiService<ObjetoDTO>("/v1/objeto");
                    // An id greater than 0 updates the existing record; otherwise the object is
                    // created.
                    var response = Objeto.IdObjetoManutencao > 0 ? await manager.UpdateAsync(Objeto.IdObjetoManutencao, Objeto) : await manager.AddAsync(Objeto);

                    if (response.IsSuccess)
                    {
                        // The ResourceDictionary indexer throws if the key is missing, which sends
                        // control to the catch block.
                        var corIcon = (Color)Application.Current.Resources["VerdeColor"];
                        // For tag "ab" and description "bomba", ItemName becomes "AB-BOMBA". Ativo
                        // is the negation of AtivoObjetoManutencao, and ID is still 0 at this
                        // point for a new record.
                        var item = new TreeViewInfo
                        {
                            ID = Objeto.IdObjetoManutencao,
                            ItemName = Objeto.TagObjetoManutencao.ToUpper() + "-" + Objeto.DescricaoObjetoManutencao.ToUpper(),
                            Ativo = !Objeto.AtivoObjetoManutencao,
                            IconSource = Util.IconeEquipamento,
                            Tipo = "O",
                            IconCor = corIcon,
                            HasChildNodes = Objeto.HasChildNodes
                        };

                        if (_listaEstruturaGeralViewModel != null)
                        {
                            // A new record takes its id from the response, so the tree node gets
                            // the id the server assigned before it is added; existing ids take the
                            // update path.
                            if (Objeto?.IdObjetoManutencao == null || Objeto.IdObjetoManutencao == 0)
                            {
                                Objeto.IdObjetoManutencao = response.Data.IdObjetoManutencao;

                                item.ID = Objeto.IdObjetoManutencao;
                                _listaEstruturaGeralViewModel.AdicionarItem(item);
                            }
                            else
                                _listaEstruturaGeralViewModel.UpdateItem(item);
                        }

                        // The page closes only on success; on failure it stays open and the user
                        // can correct the data and save again.
                        await Application.Current.MainPage.Navigation.PopModalAsync();
                    }

                    // The server message is shown in both cases, at level 1 on success and level 2
                    // on failure, and the busy flag is cleared so the save can run again.
                    Util.RetornaMsg(response.Message, (response.IsSuccess ? 1 : 2));
                    ShowIcon = false;
                    response = null;
                }
            }
            catch (Exception ex)
            {
                // Cleared here too; otherwise an exception would leave every later save blocked by
                // the check at the top.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
        }
    }
}
