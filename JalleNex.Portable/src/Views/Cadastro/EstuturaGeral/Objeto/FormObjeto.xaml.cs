/*
 * Shows a compiled XAML page for one ObjetoDTO, with its bindings driven by an ObjetoViewModel
 * built from that model and the given list view model.
 */
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Objeto;
using JalleNex.Portable.Views.Componentes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral.Objeto
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FormObjeto : ContentPage
	{
		public FormObjeto (ObjetoDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
		{
			InitializeComponent ();

            // Each page builds its own view model, so the XAML bindings resolve against this model
            // and the list view model passed in.
            BindingContext = new ObjetoViewModel(model, listaEstruturaGeralViewModel);
        }
	}
}
