/*
 * Code-behind for a Xamarin.Forms page that loads its compiled XAML and binds it to a new list
 * view model.
 */
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaEstruturaGeral : ContentPage
    {
        public ListaEstruturaGeral()
        {
            InitializeComponent();
            // Each page instance creates its own view model, so separate pages do not share list
            // state.
            BindingContext = new ListaEstruturaGeralViewModel();
        }
    }
}
