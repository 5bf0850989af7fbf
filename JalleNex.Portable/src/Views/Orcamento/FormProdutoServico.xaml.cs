/*
 * A Xamarin.Forms page whose XAML bindings resolve against a view model built from the item passed
 * to its constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using JalleNex.Portable.Models.DTO.Vendas;
using JalleNex.Portable.ViewModels.Orcamento;

namespace JalleNex.Portable.Views.Orcamento
{ 
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FormProdutoServico : ContentPage
	{
		public FormProdutoServico (ItensOrcamentoDTO selectItem)
		{
			InitializeComponent ();

            // Each page instance gets its own view model.
            BindingContext = new FormMaterialProdutoViewModel(selectItem);

        }
	}
}
