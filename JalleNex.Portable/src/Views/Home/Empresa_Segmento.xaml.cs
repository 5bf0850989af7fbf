/*
 * A Xamarin.Forms page whose constructor only loads the layout declared in its paired XAML file.
 */
using Xamarin.Forms;
using JalleNex.Portable.ViewModels.Home;
using Xamarin.CommunityToolkit.Extensions;
using JalleNex.Portable.Views.Componentes;
namespace JalleNex.Portable.Views.Home
{
    public partial class Empresa_Segmento : ContentPage
    {
        public Empresa_Segmento()
        {
            // Builds the XAML-declared controls, so named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
