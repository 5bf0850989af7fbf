/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time; its constructor only
 * loads that markup.
 */
using JalleNex.Portable.ViewModels.Home;
using JalleNex.Portable.Views.Componentes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaNotificacoes : ContentPage
    {
        public ListaNotificacoes()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
