/*
 * Code-behind for a content view whose layout is declared entirely in its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarouselView : ContentView
    {
        public CarouselView()
        {
            // Builds the XAML-declared elements; named children stay null until this runs.
            InitializeComponent();
        }
    }
}
