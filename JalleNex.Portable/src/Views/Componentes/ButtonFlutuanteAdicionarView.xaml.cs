/*
 * Defines a Xamarin.Forms content view whose layout comes entirely from compiled XAML, which its
 * constructor loads.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonFlutuanteAdicionarView : ContentView
    {
        public ButtonFlutuanteAdicionarView()
        {
            InitializeComponent();
        }
    }
}
