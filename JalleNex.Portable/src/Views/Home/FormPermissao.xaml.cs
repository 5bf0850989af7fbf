/*
 * Shows a compiled XAML page whose bindings read from a PermissoesViewModel built from the given
 * permission type.
 */
using JalleNex.Portable.ViewModels.Home;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormPermissao : ContentPage
    {
        public FormPermissao(string tipo_permissao)
        {
            InitializeComponent();
            // Each page instance gets its own view model, and the constructor argument is passed
            // to it unchanged.
            this.BindingContext = new PermissoesViewModel(tipo_permissao);

        }


    }
}
