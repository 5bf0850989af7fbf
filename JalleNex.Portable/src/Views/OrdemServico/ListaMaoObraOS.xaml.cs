using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ListaMaoObraOS : ContentPage
	{
		public ListaMaoObraOS (MaoObraOSInfo parametros)
		{
			InitializeComponent();
			// The XAML bindings (MaoObras, IsBusy, SelectItem) resolve against this view model.
			this.BindingContext = new ListaMaoObraOSViewModel(parametros);
		}
		/// <summary>
		/// Reloads every time the page reappears (after the menu, add, edit or delete forms close);
		/// the first load is the RefreshView's, started by the view model's IsBusy.
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();
			var viewModel = this.BindingContext as ListaMaoObraOSViewModel;
			if (!viewModel.IsBusy)
				viewModel.CarregaDadosCommand.Execute(null);
		}
	}
}
