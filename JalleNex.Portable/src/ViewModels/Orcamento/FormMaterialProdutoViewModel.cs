/*
 * View model for a modal form that edits one budget item. One command recomputes the item's total
 * from quantity and unit value. The other validates the item, publishes it through MessagingCenter
 * under "ProdutoServico", and then closes the modal. ShowIcon acts as a busy flag around that
 * save.
 */
using System.Windows.Input;
using Xamarin.Forms;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models.DTO.Vendas;
using JalleNex.Portable.ViewModels.Base;

namespace JalleNex.Portable.ViewModels.Orcamento
{
    public class FormMaterialProdutoViewModel : BaseViewModel
    {

		/// <summary>
		/// Backing store for ItemOrcamentoRapido; assigning it directly raises no change
		/// notification.
		/// </summary>
		public ItensOrcamentoDTO itemOrcamentoRapido { get; set; }
		public ItensOrcamentoDTO ItemOrcamentoRapido
        {
            get { return itemOrcamentoRapido; }
            set
            {
                if(itemOrcamentoRapido != value)
                {
					itemOrcamentoRapido = value;
					OnPropertyChanged("ItemOrcamentoRapido");
                }
            }
        }
		public ICommand CalculaValorCommand
        {
            get
            {
                return new Command(() => {
                    try
                    {
						// A non-positive Valor yields 0 instead of a product. For example,
						// Quantidade 3 with Valor 2 gives 6, while Valor 0 gives 0.
						ItemOrcamentoRapido.ValorTotal = ItemOrcamentoRapido.Valor > 0 ? ItemOrcamentoRapido.Quantidade * ItemOrcamentoRapido.Valor : 0;
						// Raising a change for the whole item makes bindings re-read its members,
						// including the new ValorTotal.
						OnPropertyChanged("ItemOrcamentoRapido");
                    }
                    catch(System.Exception ex)
                    {
						Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
                    }
                });
            }
        }	

        public FormMaterialProdutoViewModel(ItensOrcamentoDTO itemOrcamento) : base(null)
        {
			this.ItemOrcamentoRapido = itemOrcamento;
        }

        public ICommand SalvarCommand
        {
            get
            {
                return new Command(async () => {
                    try
                    {								
						// While a save is in progress, further taps do nothing.
						if(!ShowIcon)
                        {                            
							// The checks run in order, and the first failure shows its message and
							// stops the save.
							if (string.IsNullOrEmpty(ItemOrcamentoRapido.ProdutoServico) || string.IsNullOrWhiteSpace(ItemOrcamentoRapido.ProdutoServico))
                            {
								Util.RetornaMsg("Informe produto/serviço.", 2, 3);
                                return;
                            }
							if(ItemOrcamentoRapido.Valor <= 0)
                            {
								Util.RetornaMsg("Informe o valor.", 2, 3);
                                return;                                
                            }
							if(ItemOrcamentoRapido.Quantidade <= 0)
                            {
								Util.RetornaMsg("Informe a quantidade.", 2, 3);
                                return;
                            }
							ShowIcon = true;
                                                     
							// Subscribers receive this same item instance before the modal is
							// popped.
							MessagingCenter.Send(this, "ProdutoServico", ItemOrcamentoRapido);
							await Application.Current.MainPage.Navigation.PopModalAsync();

                            ShowIcon = false;
                        }
                    }
                    catch(System.Exception ex)
                    {
						// Clearing the flag lets the user try saving again after an error.
						ShowIcon = false;
                        Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
                    }
                });
            }
        }	
    }
}
