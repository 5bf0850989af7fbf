/*
 * Shows a XAML-compiled page whose bindings come from a view model built from the caller's
 * ImagemView and hidden_Add flag.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaImgOS : ContentPage
    {
        public ListaImgOS(ImagemView parametros, bool hidden_Add)
        {
            // Loads the compiled XAML layout; the page's controls exist only after this call.
            InitializeComponent();

            BindingContext = new ListImagemOSViewModel(parametros, hidden_Add);
        }
    }
}
