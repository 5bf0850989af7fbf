/*
 * Builds the compiled XAML page, then binds it to an AtividadeOSViewModel created from the
 * AtvOSInfo passed in.
 */
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaAtividadeOS : ContentPage
    {
        public ListaAtividadeOS(Models.AtvOSInfo  parametros)
        {
            InitializeComponent();
            // Set after InitializeComponent so the bindings declared in the XAML resolve against
            // this view model.
            BindingContext = new ViewModels.OrdemServico.AtividadeOSViewModel(parametros);
        }
    }
}
