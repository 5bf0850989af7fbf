/*
 * Code-behind for a XAML content view whose constructor does nothing but build its compiled
 * markup.
 */
using JalleNex.Portable.Controls;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonIxdelorFiltrosView : Xamarin.Forms.ContentView
    {
        public ButtonIxdelorFiltrosView()
        {
            // Creates the elements declared in the XAML, so named elements are usable only after
            // this call.
            InitializeComponent();
        }
    }
}
