/*
 * Code-behind for a compiled XAML page whose bindings read from a ListaHistorioOSViewModel
 * constructed with the caller's Request.
 */
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaHistorioOS : ContentPage
    {
        public ListaHistorioOS(Request model)
        {
            InitializeComponent();

            // The view model receives the Request exactly as the caller supplied it.
            BindingContext = new ListaHistorioOSViewModel(model);
        }
    }
}
