/*
 * Builds and edits the instalment plan that splits a quote's total into receivables. The
 * constructor keeps the caller's collection instance, so every change to ContasReceber is seen by
 * whoever passed it in. CarregaDados fills the two option lists from the API and preselects from
 * the first instalment. Changing the payment form, the revenue category or the instalment count
 * regenerates the whole plan through CalculaParcelas. Single edits come back from
 * FormEditarFormaPagamentoViewModel through the "EditarFormaPagamento" message and are merged by
 * AtualizaParcela. Salvar checks the plan against the quote total, sends it out through the
 * "FormaPagamento" message and closes the modal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.Financeiro;
using JalleNex.Portable.Models.DTO.Vendas;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Orcamento;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Collections.Specialized;

namespace JalleNex.Portable.ViewModels.Orcamento
{
    public class FormFormaPagamentoViewModel : BaseViewModel
    {
        /// <summary>
        /// Source of the ID given to each generated instalment. It is never reset, so IDs keep
        /// rising across regenerations on the same instance: two regenerations of three instalments
        /// give 1 to 3, then 4 to 6.
        /// </summary>
        int id_conta_receber = 1;
        private ComboBox selecionaFormaPagamento;
        private ComboBox selecionaCategoriaReceita;
        public ObservableCollection<ContasReceberDTO> ContasReceber { get; set; }

        private bool carrega = true;
        public bool Carrega
        {
            get { return carrega; }
            set
            {
                if (carrega != value)
                {
                    carrega = value;
                    OnPropertyChanged(nameof(Carrega));
                }
            }
        }

        public ComboBox SelecionaFormaPagamento
        {
            get { return selecionaFormaPagamento; }
            set
            {
                if (selecionaFormaPagamento != value)
                {
                    selecionaFormaPagamento = value;
                    OnPropertyChanged(nameof(SelecionaFormaPagamento));
                    // Any new selection rebuilds every instalment and discards manual edits.
                    // CarregaDados writes the backing field directly so that preselecting does not
                    // trigger this.
                    CalculaParcelas();
                }
            }
        }

        public ComboBox SelecionaCategoriaReceita
        {
            get { return selecionaCategoriaReceita; }
            set
            {
                if (selecionaCategoriaReceita != value)
                {
                    selecionaCategoriaReceita = value;
                    OnPropertyChanged(nameof(SelecionaCategoriaReceita));
                    CalculaParcelas();
                }
            }
        }

        public ObservableRangeCollection<ComboBox> categoriaReceitaCollection { get; set; }
        public ObservableRangeCollection<ComboBox> CategoriaReceitaCollection
        {
            get
            {
                return categoriaReceitaCollection;
            }
            set
            {
                if (categoriaReceitaCollection != value)
                {
                    categoriaReceitaCollection = value;
                    OnPropertyChanged(nameof(CategoriaReceitaCollection));
                }
            }
        }

        public ObservableRangeCollection<ComboBox> formaPagamentoCollection { get; set; }
        public ObservableRangeCollection<ComboBox> FormaPagamentoCollection
        {
            get
            {
                return formaPagamentoCollection;
            }
            set
            {
                if (formaPagamentoCollection != value)
                {
                    formaPagamentoCollection = value;
                    OnPropertyChanged(nameof(FormaPagamentoCollection));
                }
            }
        }

        /// <summary>
        /// The field is public, and writing it directly, as the constructor does, skips both the
        /// notification and the regeneration done by the property setter.
        /// </summary>
        public int numeroParcelas = 1;
        public int NumeroParcelas
        {
            get { return numeroParcelas; }
            set
            {
                if (numeroParcelas != value)
                {
                    numeroParcelas = value;
                    OnPropertyChanged(nameof(NumeroParcelas));
                    // A new count rebuilds the plan. A value of zero or less leaves it empty
                    // because the loop in CalculaParcelas does not run.
                    CalculaParcelas();
                }
            }
        }

        public OrcamentoDTO orcamentoSelecionado { get; set; }
        public OrcamentoDTO OrcamentoSelecionado
        {
            get { return orcamentoSelecionado; }
            set
            {
                if (orcamentoSelecionado != value)
                {
                    orcamentoSelecionado = value;
                    OnPropertyChanged(nameof(OrcamentoSelecionado));
                }
            }
        }

        public ICommand EditarCommand
        {
            get
            {
                // The getter creates a new Command on each read. The edit page gets the tapped
                // instalment, and its result returns through the message subscribed in the
                // constructor. PushModalAsync is not awaited.
                return new Command<ContasReceberDTO>((selectItem) =>
                {
                    if (selectItem == null)
                        return;
                    Application.Current.MainPage.Navigation.PushModalAsync(new FormEditarFormaPagamento(selectItem));
                });
            }
        }

        public ICommand DeleteCommand
        {
            get
            {
                return new Command<ContasReceberDTO>(async (selectItem) =>
                {
                    if (selectItem == null)
                        return;
                    // Removing an instalment does not rebalance the others. Salvar rejects the
                    // plan until the sum matches the quote total again.
                    if (await Application.Current.MainPage.DisplayAlert("Confirmação", "Deseja deletar este item?", "Sim", "Não"))
                        ContasReceber.Remove(selectItem);
                });
            }
        }

        public ICommand CarregaDadosCommand
        {
            get
            {
                return new Command(() =>
                {
                    CarregaDados();
                });
            }
        }

        /// <summary>
        /// The existing instalments are kept as given. The count is set through the field, so no
        /// regeneration runs, and it is never below 1 even when the list is empty.
        /// </summary>
        public FormFormaPagamentoViewModel(OrcamentoDTO orcamento, ObservableCollection<ContasReceberDTO> contasreceber) : base()
        {
            OrcamentoSelecionado = orcamento;
            ContasReceber = contasreceber;
            numeroParcelas = ContasReceber.Count > 0 ? ContasReceber.Count : 1;

            FormaPagamentoCollection = new ObservableRangeCollection<ComboBox>();
            CategoriaReceitaCollection = new ObservableRangeCollection<ComboBox>();

            // The handler works out the gap between the quote total and the current sum, and
            // splits it evenly over the instalments not yet marked Alterar. For example, a total
            // of 300 with values 150, 100 and 100, where only the first is marked, gives a gap of
            // -50 and a share of -25 over two instalments. If every instalment is marked, no item
            // uses the share.
            MessagingCenter.Subscribe<FormEditarFormaPagamentoViewModel, ContasReceberDTO>(this, "EditarFormaPagamento", (sender, novocadastro) =>
            {
                double totalParcelas = ContasReceber.Sum(c => c.Valor);
                double totalAlterar = OrcamentoSelecionado.ValorOrcamento - totalParcelas;
                int totalParcelasSemAlteracao = ContasReceber.Where(c => !c.Alterar).Count();
                double add_novo_valor = totalAlterar / totalParcelasSemAlteracao;

                // A snapshot is required because AtualizaParcela empties ContasReceber before it
                // walks the old items.
                List<ContasReceberDTO> ListaParcelas = ContasReceber.ToList();
                AtualizaParcela(ListaParcelas, novocadastro, add_novo_valor);
            }, null);

            IsBusy = true;
        }

        /// <summary>
        /// Rebuilds each instalment as a new object, matched to the edited one by NumParcela, so
        /// instalment numbers must be unique. The matched instalment takes the edited values and
        /// becomes marked. Items already marked keep their value, and unmarked items get the share
        /// added.
        /// </summary>
        void AtualizaParcela(List<ContasReceberDTO> todasParelas, ContasReceberDTO parceladaAlterada, double add_novo_valor)
        {
            // Clearing and re-adding in place keeps the same collection instance that the caller
            // and bindings hold.
            ContasReceber.Clear();
            foreach (var item in todasParelas)
            {
                ContasReceberDTO novocadastro = new ContasReceberDTO()
                {
                    Valor = item.Alterar ? item.Valor : parceladaAlterada.NumParcela == item.NumParcela ? parceladaAlterada.Valor : item.Valor + add_novo_valor,
                    Alterar = item.Alterar || (parceladaAlterada.NumParcela == item.NumParcela),
                    IdFormaPagamento = parceladaAlterada.NumParcela == item.NumParcela ? parceladaAlterada.IdFormaPagamento : item.IdFormaPagamento,
                    IdCategoriaReceita = parceladaAlterada.NumParcela == item.NumParcela ? parceladaAlterada.IdCategoriaReceita : item.IdCategoriaReceita,
                    DescricaoFormaPagamento = parceladaAlterada.NumParcela == item.NumParcela ? parceladaAlterada.DescricaoFormaPagamento : item.DescricaoFormaPagamento,
                    DescricaoCategoriaReceita = parceladaAlterada.NumParcela == item.NumParcela ? parceladaAlterada.DescricaoCategoriaReceita : item.DescricaoCategoriaReceita,
                    DataVencimento = parceladaAlterada.NumParcela == item.NumParcela ? parceladaAlterada.DataVencimento : item.DataVencimento,
                    DataCompetencia = item.DataCompetencia,
                    IdOrcamento = item.IdOrcamento,
                    IdContaReceber = item.IdContaReceber,
                    Descricao = item.Descricao,
                    NumParcela = item.NumParcela,
                    Recebido = parceladaAlterada.NumParcela == item.NumParcela ? parceladaAlterada.Recebido : item.Recebido,
                    DataRecebido = parceladaAlterada.NumParcela == item.NumParcela ? parceladaAlterada.DataRecebido : item.DataRecebido,
                    ValorRecebido = parceladaAlterada.NumParcela == item.NumParcela ? parceladaAlterada.ValorRecebido : item.ValorRecebido,
                    Situacao = parceladaAlterada.NumParcela == item.NumParcela ? parceladaAlterada.Situacao : item.Situacao
                };
                ContasReceber.Add(novocadastro);
            }
            OnPropertyChanged(nameof(ContasReceber));
        }

        /// <summary>
        /// Runs as async void, so every failure must be caught here. Both lists are cleared first,
        /// so reloading does not duplicate options.
        /// </summary>
        async void CarregaDados()
        {
            try
            {
                FormaPagamentoCollection.Clear();

                // The query asks for the full, unpaged list, so every payment form can appear in
                // the picker.
                var retorno = await new ApiService<FormaPagamentoDTO>("/v1/formapagamento").GetAllAsync("?paginacao=false");
                if (retorno.Data != null)
                {
                    var lstFP = new List<ComboBox>();
                    foreach (var item in retorno.Data)
                        lstFP.Add(new ComboBox()
                        {
                            Id = item.IdFormaPagamento,
                            Descricao = item.DescricaoFormaPagamento,
                        });

                    // AddRange with the Add action raises one notification for the whole batch.
                    if (lstFP.Count > 0)
                        FormaPagamentoCollection.AddRange(lstFP, NotifyCollectionChangedAction.Add);

                    if (ContasReceber.Count > 0)
                    {
                        var IdFormaPagamento = ContasReceber.FirstOrDefault().IdFormaPagamento;
                        // The first instalment decides the preselection for the whole plan. If no
                        // option has its ID, the selection becomes null, and any later
                        // regeneration then yields an empty plan.
                        selecionaFormaPagamento = FormaPagamentoCollection.FirstOrDefault(c => c.Id == IdFormaPagamento);
                        // The notification is raised by hand because the setter was bypassed on
                        // purpose to avoid wiping the loaded instalments.
                        OnPropertyChanged(nameof(SelecionaFormaPagamento));
                    }
                }

                CategoriaReceitaCollection.Clear();

                var retorno2 = await new ApiService<CategoriaReceitaDTO>("/v1/categoriareceita").GetAllAsync("?paginacao=false");
                if (retorno2.Data != null)
                {
                    var lstCR = new List<ComboBox>();
                    foreach (var item in retorno2.Data)
                        lstCR.Add(new ComboBox()
                        {
                            Id = item.IdCategoriaReceita,
                            Descricao = item.DescricaoCategoriaReceita,
                        });

                    if (lstCR.Count > 0)
                        CategoriaReceitaCollection.AddRange(lstCR, NotifyCollectionChangedAction.Add);

                    if (ContasReceber.Count > 0)
                    {
                        var IdCategoriaReceita = ContasReceber.FirstOrDefault().IdCategoriaReceita;
                        // The same approach as the payment form: the backing field is assigned so
                        // the preloaded instalments survive.
                        selecionaCategoriaReceita = CategoriaReceitaCollection.FirstOrDefault(c => c.Id == IdCategoriaReceita);
                        OnPropertyChanged(nameof(SelecionaCategoriaReceita));
                    }
                }
            }
            catch (Exception ex)
            {
                // The finally block clears IsBusy as well, so the busy indicator is turned off on
                // both success and failure.
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        public ICommand SalvarCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Salvar();
                });
            }
        }

        public async Task Salvar()
        {
            try
            {
                // ShowIcon acts as an in-progress flag. A second tap while a save is running
                // returns early.
                if (ShowIcon)
                    return;
                if (NumeroParcelas <= 0)
                {
                    Util.RetornaMsg("Informe nº parcelas.", 2, 3);
                    return;
                }
                // An ID of zero or less counts as no choice. The category is not checked here.
                if (SelecionaFormaPagamento == null || SelecionaFormaPagamento.Id <= 0)
                {
                    Util.RetornaMsg("Informe a forma de pagamento.", 2, 3);
                    return;
                }
                if (ContasReceber.Count <= 0)
                {
                    Util.RetornaMsg("Informe as parcelas.", 2, 3);
                    return;
                }

                var SomaParcelas = ContasReceber.Sum((c) => c.Valor);
                // The comparison is made on values rounded to cents, so an even split that cannot
                // be represented exactly, such as 100 over 3 instalments, does not block saving.
                if (Math.Round(SomaParcelas, 2) != Math.Round(OrcamentoSelecionado.ValorOrcamento, 2))
                {
                    Util.RetornaMsg("Os valores das parcelas está diferente do valor total do orçamento. Ajuste os valores das parcelas.", 2, 3);
                    return;
                }

                ShowIcon = true;
                // Subscribers receive the same collection instance, not a copy. The modal closes
                // only after the send.
                MessagingCenter.Send<FormFormaPagamentoViewModel, ObservableCollection<ContasReceberDTO>>(this, "FormaPagamento", ContasReceber);
                await Application.Current.MainPage.Navigation.PopModalAsync();
                // If PopModalAsync throws, the catch block resets the flag so saving can be tried
                // again.
                ShowIcon = false;
            }
            catch (Exception ex)
            {
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        /// <summary>
        /// Always empties the plan first. It is refilled only when both selections are set, so a
        /// missing selection leaves the plan empty. The split is exact in double precision: 1000
        /// over 3 gives 333.333… each, and the sum still rounds to 1000.00 for the check in Salvar.
        /// </summary>
        public void CalculaParcelas()
        {
            try
            {
                ContasReceber.Clear();
                
                if (SelecionaFormaPagamento != null && SelecionaCategoriaReceita != null)
                {
                    var dtAtual = DateTime.Now.Date;
                    // A count of zero gives an infinite quotient here, but the loop then adds
                    // nothing.
                    double ValorParcela = OrcamentoSelecionado.ValorOrcamento / NumeroParcelas;
                    for (int i = 1; i <= NumeroParcelas; i++)
                    {
                        // The first instalment falls due today and each later one a month apart.
                        // DateTime.AddMonths clamps to the month end, so a plan started on 31
                        // January has its second instalment at the end of February.
                        var dtVencimento = i == 1 ? dtAtual : dtAtual.AddMonths(i - 1);

                        // Every generated instalment starts unmarked, so all of them take part in
                        // later rebalancing. Its status is "V" when the quote's Situacao is "O" or
                        // "T", and "J" otherwise.
                        var cadastro = new ContasReceberDTO
                        {
                            ID = id_conta_receber,
                            NumParcela = i,
                            Valor = ValorParcela,
                            DataCompetencia = dtAtual,
                            DataVencimento = dtVencimento,
                            Situacao = OrcamentoSelecionado.Situacao != "O" && OrcamentoSelecionado.Situacao != "T" ? "J" : "V",
                            IdFormaPagamento = SelecionaFormaPagamento.Id,
                            IdCategoriaReceita = SelecionaCategoriaReceita.Id,
                            DescricaoFormaPagamento = SelecionaFormaPagamento.Descricao,
                            DescricaoCategoriaReceita = SelecionaCategoriaReceita.Descricao,
                            Descricao = $"({i}/{NumeroParcelas}), Parcela do Serviço do Orçamento nº {OrcamentoSelecionado.NumOrcamento}",
                            Alterar = false,
                            Recebido = false,
                        };

                        ContasReceber.Add(cadastro);

                        id_conta_receber++;
                    }
                }
                OnPropertyChanged(nameof(ContasReceber));
                // This is reached only when no exception is thrown. After a failure, Carrega stays
                // true.
                Carrega = false;
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}
