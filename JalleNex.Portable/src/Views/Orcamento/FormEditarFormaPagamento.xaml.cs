/*
 * Builds a Xamarin.Forms page from its compiled XAML and binds it to a new view model made from
 * the receivable passed in.
 */
using JalleNex.Portable.Models.DTO.Financeiro;
using JalleNex.Portable.ViewModels.Orcamento;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Orcamento
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FormEditarFormaPagamento : ContentPage
	{
		public FormEditarFormaPagamento (ContasReceberDTO contareceber)
		{
			InitializeComponent ();
			// Each page gets its own view model instance, so edits on one page are not shared with
			// another.
			BindingContext = new FormEditarFormaPagamentoViewModel( contareceber );
		}
	}
}
