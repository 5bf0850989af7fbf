/*
 * Edits one receivable entry in a modal page. The constructor takes the entry and marks the page
 * busy. CarregaDadosCommand fills the payment-method and revenue-category pickers from the API and
 * preselects the entry's current values. SalvarCommand validates the entry, flags it as changed
 * and sends it to subscribers of "EditarFormaPagamento" before closing the modal. All edits,
 * including the Recebido toggle, are made in place on the ContasReceberDTO instance passed to the
 * constructor.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.Financeiro;
using JalleNex.Portable.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Orcamento
{
    public class FormEditarFormaPagamentoViewModel : Base.BaseViewModel
    {
        #region Propriedades

        bool _recebido;
        /// <summary>
        /// Marking the entry paid copies its due date into DataRecebido and its amount into
        /// ValorRecebido. Unmarking sets both to null, so the received fields always follow the
        /// toggle.
        /// </summary>
        public bool Recebido
        {
            get { return _recebido; }
            set
            {
                if (_recebido != value)
                {
                    _recebido = value;
                    OnPropertyChanged("Recebido");

                    ItemContaReceber.Recebido = Recebido;
                    ItemContaReceber.DataRecebido = Recebido ? ItemContaReceber.DataVencimento : (DateTime?)null;
                    ItemContaReceber.ValorRecebido = Recebido ? ItemContaReceber.Valor : (double?)null;

                    // The entry reference itself is unchanged, so this raises the notification so
                    // bindings re-read its fields.
                    OnPropertyChanged("ItemContaReceber");
                }
            }
        }

        #region Financeiro

        /// <summary>
        /// Public backing storage; writing it directly skips the change notification raised by
        /// ItemContaReceber.
        /// </summary>
        public ContasReceberDTO itemContaReceber { get; set; }
        public ContasReceberDTO ItemContaReceber
        {
            get { return itemContaReceber; }
            set
            {
                if (itemContaReceber != value)
                {
                    itemContaReceber = value;
                    OnPropertyChanged("ItemContaReceber");
                }
            }
        }

        private ComboBox selecionaFormaPagamento;
        public ComboBox SelecionaFormaPagamento
        {
            get { return selecionaFormaPagamento; }
            set
            {
                if (selecionaFormaPagamento != value)
                {
                    selecionaFormaPagamento = value;
                    OnPropertyChanged("SelecionaFormaPagamento");
                }
            }
        }

        private ComboBox selecionaCategoriaReceita;
        public ComboBox SelecionaCategoriaReceita
        {
            get { return selecionaCategoriaReceita; }
            set
            {
                if (selecionaCategoriaReceita != value)
                {
                    selecionaCategoriaReceita = value;
                    OnPropertyChanged("SelecionaCategoriaReceita");
                }
            }
        }

        public ObservableRangeCollection<ComboBox> categoriaReceitaCollection { get; set; }
        public ObservableRangeCollection<ComboBox> CategoriaReceitaCollection
        {
            get { return categoriaReceitaCollection; }
            set { if (categoriaReceitaCollection != value) { categoriaReceitaCollection = value; OnPropertyChanged("CategoriaReceitaCollection"); } }
        }

        public ObservableRangeCollection<ComboBox> formaPagamentoCollection { get; set; }
        public ObservableRangeCollection<ComboBox> FormaPagamentoCollection
        {
            get { return formaPagamentoCollection; }
            set { if (formaPagamentoCollection != value) { formaPagamentoCollection = value; OnPropertyChanged("FormaPagamentoCollection"); } }
        }

        #endregion


        #endregion

        #region Construtor

        /// <summary>
        /// The collections start empty so the pickers can bind before CarregaDadosCommand runs.
        /// IsBusy stays true until that command's finally block.
        /// </summary>
        public FormEditarFormaPagamentoViewModel(ContasReceberDTO selectItem)
        {
            ItemContaReceber = selectItem;
            // The backing field is set directly so the Recebido setter does not run here, and
            // paid fields are left as loaded.
            _recebido = ItemContaReceber.Recebido;

            FormaPagamentoCollection = new ObservableRangeCollection<ComboBox>();
            CategoriaReceitaCollection = new ObservableRangeCollection<ComboBox>();

            IsBusy = true;
        }

        #endregion

        #region Commands

        public ICommand CarregaDadosCommand => new Command(async () =>
        {
            try
            {
                //Forma de Pagamento 
                FormaPagamentoCollection.Clear();

                // Both lists are requested with "?paginacao=false", so each call returns every
                // record at once.
                ApiService<FormaPagamentoDTO> service = new ApiService<FormaPagamentoDTO>("/v1/formapagamento");
                var response = await service.GetAllAsync("?paginacao=false");

                // The category request sits inside this check. If the payment-method response has
                // no data, neither list is loaded. Otherwise the two requests run one after the
                // other.
                if (response.Data != null)
                {
                    var forma = new List<ComboBox>();
                    foreach (var item in response.Data)
                    {
                        forma.Add(new ComboBox { Id = item.IdFormaPagamento, Descricao = item.DescricaoFormaPagamento });
                    }

                    if (forma.Count > 0)
                        FormaPagamentoCollection.AddRange(forma);

                    // The entry's current payment method is chosen by Id, and likewise the
                    // category below. If no Id matches, FirstOrDefault leaves that picker's
                    // selection null.
                    SelecionaFormaPagamento = FormaPagamentoCollection.FirstOrDefault(c => c.Id == ItemContaReceber.IdFormaPagamento);

                    //Categoria Receita 
                    CategoriaReceitaCollection.Clear();

                    ApiService<CategoriaReceitaDTO> service1 = new ApiService<CategoriaReceitaDTO>("/v1/categoriareceita");
                    var response1 = await service1.GetAllAsync("?paginacao=false");

                    if (response1.Data != null)
                    {
                        var categoria = new List<ComboBox>();
                        foreach (var item in response1.Data)
                        {
                            categoria.Add(new ComboBox { Id = item.IdCategoriaReceita, Descricao = item.DescricaoCategoriaReceita });
                        }

                        if (categoria.Count > 0)
                            CategoriaReceitaCollection.AddRange(categoria);

                        SelecionaCategoriaReceita = CategoriaReceitaCollection.FirstOrDefault(c => c.Id == ItemContaReceber.IdCategoriaReceita);
                    }

                    // Re-raised after loading so bindings that read through the entry refresh
                    // against the filled pickers.
                    OnPropertyChanged("ItemContaReceber");
                }

            }
            catch (Exception ex)
            {
                IsBusy = false;

                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
            finally
            {
                // The busy flag is cleared on every path, whether the load succeeds, finds no data
                // or throws.
                IsBusy = false;
            }
        });

        //Salva Lançamento
        public ICommand SalvarCommand => new Command(async () =>
        {
            try
            {
                // ShowIcon acts as an in-progress flag, so repeated taps during a save are
                // ignored.
                if (ShowIcon)
                    return;

                // Validation reads the entry's own fields, not the picker selections. A value of 0
                // or less, or a payment-method id of 0 or less, stops the save with a message.
                if (ItemContaReceber.Valor <= 0)
                {
                    Util.RetornaMsg("Informe o valor.", 2);
                    return;
                }

                if (ItemContaReceber.IdFormaPagamento <= 0)
                {
                    Util.RetornaMsg("Informe a forma de pagamento.", 2);
                    return;
                }

                ShowIcon = true;

                // Alterar marks the entry as edited for whoever receives the message.
                ItemContaReceber.Alterar = true;

                // The message carries the same instance given to the constructor, with the paid
                // fields and other edits already applied.
                MessagingCenter.Send(this, "EditarFormaPagamento", ItemContaReceber);

                await App.Current.MainPage.Navigation.PopModalAsync();

                // ShowIcon is cleared after the modal closes. The catch also clears it, so a
                // failed save can be retried.
                ShowIcon = false;

            }
            catch (Exception ex)
            {
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
        });

        #endregion
    }
}
