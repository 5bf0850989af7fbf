/*
 * Page that loads its compiled XAML layout and binds it to a ContadoresOSViewModel built from the
 * ContadorInfo passed to its constructor.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaContadoresOS : ContentPage
    {
        public ListaContadoresOS(ContadorInfo parametros)
        {
            InitializeComponent();
            // The page keeps no reference to parametros itself; only the view model receives it.
            BindingContext = new ContadoresOSViewModel(parametros);
        }
    }
}
