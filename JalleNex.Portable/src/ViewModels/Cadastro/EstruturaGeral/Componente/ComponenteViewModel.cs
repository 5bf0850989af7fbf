/*
 * Backs the form that creates or edits a component (ComponenteDTO) in the general structure tree.
 * The constructor stores the model and the parent list view model, creates empty picker
 * collections and subscribes to MessagingCenter messages, so family or supplier records created in
 * the modal forms opened by AddItemCommand are added to the pickers and selected.
 * CarregaDadosCommand fills the tag label and both picker lists from the API, then selects the
 * entries matching the model's stored IDs. SalvarCommand validates the model, updates or adds it
 * through the API and, on success, passes a TreeViewInfo node to the parent list view model and
 * closes the modal.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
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
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Componente;
using JalleNex.Portable.ViewModels.Cadastro.Parametros.FamiliaComponente;
using JalleNex.Portable.ViewModels.Cadastro.Parametros.Fornecedor;
using JalleNex.Portable.Views.Cadastro.Parametros.FamiliaComponente;
using JalleNex.Portable.Views.Cadastro.Parametros.Fornecedor;

namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Componente
{
    public class ComponenteViewModel : BaseViewModel
    {
        private ComponenteDTO componente;
        private string textTag;
        private string nomeFamiliaComponente;
        private ComboBox selecionaFamiliaComponente;
        private ComboBox selecionaFornecedorObjeto;
        /// <summary>
        /// May be null; Salvar then still saves and closes the modal but changes no tree node.
        /// </summary>
        private ListaEstruturaGeralViewModel _listaEstruturaGeralViewModel;
        public ComponenteDTO Componente
        {
            get { return componente; }
            set
            {
                if (componente != value)
                {
                    componente = value;
                    OnPropertyChanged(nameof(Componente));
                }
            }
        }
        public string TextTag
        {
            get { return textTag; }
            set
            {
                if (textTag != value)
                {
                    textTag = value;
                    OnPropertyChanged(nameof(TextTag));
                }
            }
        }
        public string NomeFamiliaComponente
        {
            get { return nomeFamiliaComponente; }
            set
            {
                if (nomeFamiliaComponente != value)
                {
                    nomeFamiliaComponente = value;
                    OnPropertyChanged(nameof(NomeFamiliaComponente));
                }
            }
        }
        public ComboBox SelecionaFamiliaComponente
        {
            get { return selecionaFamiliaComponente; }
            set
            {
                if (selecionaFamiliaComponente != value)
                {
                    selecionaFamiliaComponente = value;
                    OnPropertyChanged(nameof(SelecionaFamiliaComponente));
                }
            }
        }
        /// <summary>
        /// FamiliaComponenteCollection reads and writes this property; setting it directly raises
        /// no change notification.
        /// </summary>
        public ObservableRangeCollection<ComboBox> familiaComponenteCollection { get; set; }
        public ObservableRangeCollection<ComboBox> FamiliaComponenteCollection
        {
            get => familiaComponenteCollection;
            set
            {
                if (familiaComponenteCollection != value)
                {
                    familiaComponenteCollection = value;
                    OnPropertyChanged(nameof(FamiliaComponenteCollection));
                }
            }
        }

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
        /// <summary>
        /// Backing property for FornecedorObjetoCollection; setting it directly raises no change
        /// notification.
        /// </summary>
        public ObservableRangeCollection<ComboBox> fornecedorObjetoCollection { get; set; }
        public ObservableRangeCollection<ComboBox> FornecedorObjetoCollection
        {
            get => fornecedorObjetoCollection;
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
        /// Each read builds a new Command; because CarregaDados is async void, the command returns
        /// before loading finishes.
        /// </summary>
        public ICommand CarregaDadosCommand => new Command(() => CarregaDados());
        /// <summary>
        /// "C" opens the family form and "F" the supplier form, each with a new active DTO and null
        /// as the second argument; any other value pushes an empty Page. A record saved in those
        /// forms comes back through the MessagingCenter subscriptions set up in the constructor.
        /// </summary>
        public ICommand AddItemCommand => new Command<string>(async (parametro) =>
        {
            Page PageAdd = new Page();
            if (parametro == "C")
                PageAdd = new FormFamiliaComponente(new FamiliaComponentesDTO() { Ativo = true }, null);
            else if (parametro == "F")
                PageAdd = new FormFornecedor(new FornecedoresDTO() { Ativo = true }, null);

            await Application.Current.MainPage.Navigation.PushModalAsync(PageAdd, false);

        });
        public ICommand SalvarCommand => new Command(async () => await Salvar());
        public ComponenteViewModel(ComponenteDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel) : base(null)
        {
            this.Componente = model;
            _listaEstruturaGeralViewModel = listaEstruturaGeralViewModel;
            FamiliaComponenteCollection = new ObservableRangeCollection<ComboBox>();
            FornecedorObjetoCollection = new ObservableRangeCollection<ComboBox>();
            // Handles "FamiliaComponenteCadastrado" from FormFamiliaComponenteViewModel: the new
            // family is appended and then looked up by Id, so if an entry with the same Id was
            // already present, that earlier entry is the one selected.
            MessagingCenter.Subscribe<FormFamiliaComponenteViewModel,FamiliaComponentesDTO>(this, "FamiliaComponenteCadastrado", (sender,novocadastro) =>
            {
                var novo = new ComboBox() { Id = novocadastro.IdFamComp, Descricao = novocadastro.DescricaoFamComp };
                this.FamiliaComponenteCollection.Add(novo);
                SelecionaFamiliaComponente = FamiliaComponenteCollection.FirstOrDefault(c => c.Id == novo.Id);
            });
            // Same pattern for "FornecedorCadastrado"; the picker text is the supplier's trade
            // name.
            MessagingCenter.Subscribe<FormFornecedorViewModel, FornecedoresDTO>(this, "FornecedorCadastrado", (sender, novocadastro) =>
            {
                var novo = new ComboBox() { Id = novocadastro.IdFornecedor, Descricao = novocadastro.NomeFantasiaFornecedor };
                this.FornecedorObjetoCollection.Add(novo);
                SelecionaFornecedorObjeto = FornecedorObjetoCollection.FirstOrDefault(c => c.Id == novo.Id);
            });
            // Stays true from construction until the finally block in CarregaDados clears it.
            IsBusy = true;
        }
        /// <summary>
        /// Runs as async void, so every exception has to be caught here; errors are shown with
        /// level 3 and never reach the caller.
        /// </summary>
        private async void CarregaDados()
        {
            try
            {
                this.NomeFamiliaComponente = Util.TexFamiliaComp;
                // Only a new component (Id null or 0) asks the API for the last saved component,
                // so the label can show its tag, e.g. "Tag (Última TAG Utilizada: 15)"; without
                // data it falls back to "Tag".
                if(Componente.IdComponentes == null || Componente.IdComponentes == 0 ) 
                {
                    var response = await new ApiService<ComponenteDTO>("/v1/componente/Last").GetByIdAsync(null);
                    TextTag = (response.Data != null) ? "Tag (Última TAG Utilizada: " + response.Data.CodigoComponentes + ")" : "Tag";
                }
                else
                    TextTag = "Tag";
                
                // Passes paginacao=false as the query string for the family list.
                var resultFamiliaComponente = await new ApiService<FamiliaComponentesDTO>("/v1/familiacomponente").GetAllAsync("?paginacao=false");

                if (resultFamiliaComponente.Data != null)
                {
                    var familiaComponenteCollectionAux = new List<ComboBox>();
                    foreach (var itemFamiliaComponente in resultFamiliaComponente.Data)
                    {
                        familiaComponenteCollectionAux.Add(new ComboBox() { Id = itemFamiliaComponente.IdFamComp, Descricao = itemFamiliaComponente.DescricaoFamComp });
                    }
                    // AddRange adds the whole batch in one call, so the picker is refreshed once
                    // rather than once per item.
                    if (familiaComponenteCollectionAux.Count > 0)
                        FamiliaComponenteCollection.AddRange(familiaComponenteCollectionAux);
                }

                var resultFornecedor = await new ApiService<FornecedoresDTO>("/v1/fornecedores").GetAllAsync("?paginacao=false");

                if (resultFornecedor.Data != null)
                {
                    var fornecedorObjetoCollectionAux = new List<ComboBox>();
                    foreach (var itemFornecedor in resultFornecedor.Data)
                    {
                        // The picker shows the supplier's trade name.
                        fornecedorObjetoCollectionAux.Add(new ComboBox() { Id = itemFornecedor.IdFornecedor, Descricao = itemFornecedor.NomeFantasiaFornecedor });
                    }
                    if (fornecedorObjetoCollectionAux.Count > 0)
                        FornecedorObjetoCollection.AddRange(fornecedorObjetoCollectionAux);
                }

                // Runs after both lists are loaded, because selection searches them; an Id of 0 or
                // less counts as unset, and an Id not in the list yields null, leaving the picker
                // empty.
                if (Componente.FamiliaComponentesIdFamComp > 0)
                    this.SelecionaFamiliaComponente = FamiliaComponenteCollection.FirstOrDefault(c => c.Id == Componente.FamiliaComponentesIdFamComp);
                if (Componente.FornecedoresIdFornecedor > 0)
                    this.SelecionaFornecedorObjeto = FornecedorObjetoCollection.FirstOrDefault(c => c.Id == Componente.FornecedoresIdFornecedor);
            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        /// <summary>
        /// Saves the current model and, on success, mirrors it into the parent tree and closes the
        /// modal; validation or API failures show a message and keep the form open.
        /// </summary>
        public async Task Salvar()
        {
            try
            {
                // ShowIcon serves as an in-progress flag: a second tap while a save is running
                // returns at once.
                if (ShowIcon)
                    return;
                // Only null is rejected; an empty string passes this check.
                if (Componente.CodigoComponentes == null)
                {
                    Util.RetornaMsg("Informe a Tag", 2);
                    return;
                }
                if (Componente.DescricaoComponentes == null)
                {
                    Util.RetornaMsg("Informe a Descrição", 2);
                    return;
                }

                ShowIcon = true;

                Response<ComponenteDTO> response;
                var service = new ApiService<ComponenteDTO>("/v1/componente");
                // Id greater than 0 means update; null or 0 falls to add, since a null nullable
                // compared with 0 is false.
                if (Componente.IdComponentes > 0)
                {
                    response = await service.UpdateAsync(Componente.IdComponentes, Componente);
                }
                else
                {
                    response = await service.AddAsync(Componente);
                }
                if (response.IsSuccess)
                {
                    // Throws if the resource key is missing; the catch below then shows the error.
                    Color myColor = (Color)Application.Current.Resources["AmareloColor"];
                    // ItemName is tag and description upper-cased and joined by '-', e.g. tag
                    // "ab1" and description "motor" give "AB1-MOTOR"; both were checked for null
                    // above.
                    var dt = new TreeViewInfo
                    {
                        ID = this.Componente.IdComponentes,
                        ItemName = this.Componente.CodigoComponentes.ToUpper() + '-' + this.Componente.DescricaoComponentes.ToUpper(),
                        Ativo = !this.Componente.AtivoComponente,
                        IconSource = Util.IconeComponente,
                        Tipo = "C",
                        IconCor = myColor,
                        HasChildNodes = this.Componente.HasChildNodes,
                    };

                    if (_listaEstruturaGeralViewModel != null)
                    {
                        // For a new record, the Id returned by the API is copied into the model
                        // and into the node, because dt was built while the Id was still null or
                        // 0; later saves of this form then go through UpdateAsync.
                        if (Componente?.IdComponentes == null || Componente.IdComponentes == 0)
                        {
                            Componente.IdComponentes = response.Data.IdComponentes;
                            dt.ID = Componente.IdComponentes;
                            _listaEstruturaGeralViewModel.AdicionarItem(dt);
                        }
                        else
                        {
                            _listaEstruturaGeralViewModel.UpdateItem(dt);
                        }
                    }

                    // The modal is closed only on success; the API message is still shown in both
                    // cases, level 1 for success and 2 for failure.
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                }
                Util.RetornaMsg(response.Message, response.IsSuccess ? 1 : 2);
                ShowIcon = false;
                response = null;
            }
            catch (Exception ex)
            {
                // Cleared here so a failed save does not block further attempts through the
                // ShowIcon guard.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }

        }
        /// <summary>
        /// Predicate that matches a picker item against the component's stored family Id.
        /// </summary>
        private bool GetSelecionaFamiliaComp(ComboBox c)
        {
            return c.Id == this.Componente.FamiliaComponentesIdFamComp;
        }
        /// <summary>
        /// Predicate that matches a picker item against the component's stored supplier Id.
        /// </summary>
        private bool GetSelecionaFornecedor(ComboBox c)
        {
            return c.Id == this.Componente.FornecedoresIdFornecedor;
        }
    }
}
