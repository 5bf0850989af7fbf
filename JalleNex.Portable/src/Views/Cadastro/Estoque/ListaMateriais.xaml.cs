using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.Estoque
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaMateriais : ContentPage
    {
        public ListaMateriais()
        {
            // Also creates the ListaMateriaisViewModel that the XAML sets as BindingContext.
            InitializeComponent();
        }
    }
}
