/*
 * Code-behind for a Xamarin.Forms view with no logic beyond its XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RodapeGridView : ContentView
    {
        public RodapeGridView()
        {
            // Creates the XAML-declared elements; without this call the view stays empty.
            InitializeComponent();
        }

    }
}
