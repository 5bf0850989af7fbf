using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PainelCadastro : ContentPage
    {
        public PainelCadastro()
        {
            // Builds the XAML layout, creating the view model the row bindings use.
            InitializeComponent();
        }
    }
}
