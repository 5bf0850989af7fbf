/*
 * Edits a quote's discount, keeping a discount percentage and a discount amount in step against
 * the quote's material total. Changing either one recomputes the other and writes the amount and
 * the net value back into the shared OrcamentoDTO through AtualizaRodape. Then SetaSituacao
 * re-syncs the preset picker. A shared isUpdating flag keeps the two setters from re-entering each
 * other. Saving sends the updated DTO to subscribers of the "Desconto" message and closes the
 * modal page.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.DTO.Vendas;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Orcamento
{
    public class FormDescontoViewModel : Base.BaseViewModel
    {
        #region Propriedades

        /// <summary>
        /// Re-entrancy guard shared by the percentage, amount and preset setters. While it is true,
        /// a setter only stores its value and notifies, so one edit causes one cross-computation
        /// and not an endless loop.
        /// </summary>
        bool isUpdating;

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

        /// <summary>
        /// Public backing storage that the constructor and SelectSituacao write directly, skipping
        /// the recomputation in Percentual_desconto.
        /// </summary>
        public double percentual_desconto { get; set; }
        public double Percentual_desconto
        {
            get { return percentual_desconto; }
            set
            {
                if (percentual_desconto != value)
                {
                    percentual_desconto = value;
                    OnPropertyChanged("Percentual_desconto");

                    if (!isUpdating)
                    {
                        //Previne evento de loop infinito
                        isUpdating = true;

                        // The amount is the percentage of the material total, capped at that
                        // total: with a total of 200, 15 gives 30 and 150 gives 200. The nested
                        // Valor_desconto setter sees isUpdating and only stores and notifies.
                        Valor_desconto = Math.Min((Percentual_desconto / 100) * OrcamentoSelecionado.ValorTotalMaterial.Value, OrcamentoSelecionado.ValorTotalMaterial.Value);

                        isUpdating = false;

                        AtualizaRodape();

                        SetaSituacao();
                    }
                }
            }
        }

        public double valor_desconto { get; set; }
        public double Valor_desconto
        {
            get { return valor_desconto; }
            set
            {
                if (valor_desconto != value)
                {
                    valor_desconto = value;
                    OnPropertyChanged("Valor_desconto");

                    if (!isUpdating)
                    {
                        //Previne evento de loop infinito
                        isUpdating = true;

                        // Inverse of the percentage setter: with a total of 200, an amount of 30
                        // gives 15. No cap is applied here; SalvarCommand rejects amounts above
                        // the total.
                        Percentual_desconto = (Valor_desconto / OrcamentoSelecionado.ValorTotalMaterial.Value) * 100;

                        isUpdating = false;

                        AtualizaRodape();

                        SetaSituacao();
                    }
                }
            }
        }

        public ObservableRangeCollection<ComboSituacao> situacaoCollection { get; set; }
        public ObservableRangeCollection<ComboSituacao> SituacaoCollection
        {
            get { return situacaoCollection; }
            set
            {
                if (situacaoCollection != value)
                {
                    situacaoCollection = value;
                    OnPropertyChanged("SituacaoCollection");
                }
            }
        }

        public ComboSituacao selectSituacao { get; set; }
        public ComboSituacao SelectSituacao
        {
            get { return selectSituacao; }
            set
            {
                if (selectSituacao != value)
                {
                    selectSituacao = value;
                    OnPropertyChanged("SelectSituacao");


                    // A picked preset sets the percentage from its id, parsed with the invariant
                    // culture so device locale has no effect. Both fields are written directly and
                    // notified by hand, so the percentage and amount setters don't run.
                    if (!isUpdating)
                    {
                        //Previne evento de loop infinito
                        isUpdating = true;

                        //Percentual_desconto => Descricao sem o %
                        percentual_desconto = Double.Parse(SelectSituacao.id_situacao.TrimEnd('%'), CultureInfo.InvariantCulture);
                        OnPropertyChanged("Percentual_desconto");

                        isUpdating = false;
                    }

                    if (!isUpdating)
                    {
                        //Previne evento de loop infinito
                        isUpdating = true;

                        // Same capped formula as the percentage setter: picking "10" with a total
                        // of 200 gives 20. SetaSituacao is not called, since the selection is
                        // already set.
                        valor_desconto = Math.Min((Percentual_desconto / 100) * OrcamentoSelecionado.ValorTotalMaterial.Value, OrcamentoSelecionado.ValorTotalMaterial.Value);
                        OnPropertyChanged("Valor_desconto");

                        isUpdating = false;
                    }

                    AtualizaRodape();

                }
            }
        }

        #endregion

        #region Commands
        /// <summary>
        /// Both calculation commands only refresh the DTO from the current amount, and they show
        /// any exception through Util.RetornaMsg.
        /// </summary>
        public ICommand CalculaPercentualCommand => new Command(() =>
        {
            try
            {
                AtualizaRodape();

            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
        });

        public ICommand CalculaValorCommand => new Command(() =>
        {
            try
            {
                AtualizaRodape();
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
        });


        //Salva Lançamento
        public ICommand SalvarCommand => new Command(async () =>
        {
            try
            {
                // ShowIcon doubles as an in-progress flag, so a second tap during a save returns
                // at once.
                if (ShowIcon)
                    return;

                // The discount is compared with the material total, before any discount.
                if (Valor_desconto > (OrcamentoSelecionado.ValorTotalMaterial ?? 0))
                {
                    Util.RetornaMsg("Valor do desconto maior que o valor do orçamento.", 2);

                    return;
                }

                ShowIcon = true;

                MessagingCenter.Send(this, "Desconto", OrcamentoSelecionado);

                await App.Current.MainPage.Navigation.PopModalAsync();

                // ShowIcon is cleared only after the modal closes. The catch also clears it, so a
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

        #region Construtor

        /// <summary>
        /// Both backing fields are filled directly, so neither setter's cross-computation nor
        /// AtualizaRodape runs during construction, and the DTO is left as passed in.
        /// </summary>
        public FormDescontoViewModel(OrcamentoDTO orcamento)
        {
            OrcamentoSelecionado = orcamento;

            // A null or non-positive stored discount starts as 0, because a lifted comparison with
            // null is false.
            valor_desconto = (OrcamentoSelecionado.ValorDesconto > 0) ? OrcamentoSelecionado.ValorDesconto.Value : 0;
            OnPropertyChanged("Valor_desconto");

            // The percentage comes from the stored amount, rounded to two decimals: 25 of 200
            // gives 12.5. It stays 0 when either value is null or the total is zero.
            percentual_desconto = (OrcamentoSelecionado.ValorDesconto != null && OrcamentoSelecionado.ValorTotalMaterial != null && OrcamentoSelecionado.ValorTotalMaterial != 0.0) ? Math.Round((OrcamentoSelecionado.ValorDesconto.Value / OrcamentoSelecionado.ValorTotalMaterial.Value) * 100, 2) : 0.0;
            OnPropertyChanged("Percentual_desconto");

            SituacaoCollection = new ObservableRangeCollection<ComboSituacao>()
            {
                //Situação
                new ComboSituacao { id_situacao = "5", descricao = "5%" },
                new ComboSituacao { id_situacao = "10", descricao = "10%" },
                new ComboSituacao { id_situacao = "15", descricao = "15%" },
                new ComboSituacao { id_situacao = "20", descricao = "20%" },
            };
        }
        #endregion

        #region Metodos

        private void SetaSituacao()
        {
            // ToString uses the current culture. A whole percentage like 15 yields "15" and
            // matches a preset id, while 12.5 matches none and leaves the selection null.
            string perdesc = Percentual_desconto.ToString();
            selectSituacao = SituacaoCollection.FirstOrDefault(c => c.id_situacao == perdesc);
            OnPropertyChanged("SelectSituacao");
        }

        private void AtualizaRodape()
        {
            OrcamentoSelecionado.ValorDesconto = Valor_desconto;
            // Net value is total minus discount when both are positive, the total alone when only
            // the total is positive, and 0 otherwise. For example, a total of 200 with discount 30
            // gives 170, with discount 0 gives 200, and a null total gives 0.
            OrcamentoSelecionado.ValorOrcamento = (OrcamentoSelecionado.ValorTotalMaterial > 0 && OrcamentoSelecionado.ValorDesconto > 0) ? OrcamentoSelecionado.ValorTotalMaterial.Value - OrcamentoSelecionado.ValorDesconto.Value : OrcamentoSelecionado.ValorTotalMaterial > 0 ? OrcamentoSelecionado.ValorTotalMaterial.Value : 0;

            // The DTO reference is unchanged, so this raises the notification for bindings that
            // read its totals.
            OnPropertyChanged("OrcamentoSelecionado");
        }

        #endregion
    }
}
