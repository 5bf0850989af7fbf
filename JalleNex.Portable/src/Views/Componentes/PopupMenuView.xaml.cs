/*
 * Code-behind for a Xamarin.Forms view whose layout is declared entirely in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupMenuView : ContentView
    {
        public PopupMenuView()
        {
            // Builds the child elements declared in the compiled XAML.
            InitializeComponent();
        }
    }
}
