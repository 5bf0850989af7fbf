/*
 * XAML-compiled page whose bindings resolve against a view model built from the ModelExclusao
 * passed to its constructor.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormExcluirItemOS : ContentPage
	{
		public FormExcluirItemOS(ModelExclusao model)
		{
			InitializeComponent ();
            // Each page instance gets its own view model, and the bindings loaded by
            // InitializeComponent resolve against it.
            BindingContext = new ExcluirDadosOSViewModel(model);
		}
	}
}
