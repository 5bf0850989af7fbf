/*
 * Backs a Xamarin.Forms page whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.Parametros.FamiliaObjeto
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class ListaFamiliaObjeto : ContentPage
    {
        public ListaFamiliaObjeto()
        {
            // Builds the controls declared in XAML; they stay null until this call runs.
            InitializeComponent();
        }
    }
}
