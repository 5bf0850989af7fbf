/*
 * Code-behind for a Xamarin.Forms page whose whole layout comes from its XAML, compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.Parametros.FamiliaComponente {
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ListaFamiliaComponente : global::Xamarin.Forms.ContentPage {
        public ListaFamiliaComponente() {
            // Builds the page's controls from that XAML; without it the page stays empty.
            InitializeComponent();
        }
    }
}
