/*
 * Code-behind for a compiled XAML content view; it only loads its markup when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssinaturasView : ContentView
    {
        public AssinaturasView()
        {
            // Builds the elements declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
