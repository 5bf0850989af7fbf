/*
 * Code-behind for a Xamarin.Forms page whose layout is built from compiled XAML at construction.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PainelControle : ContentPage
    {
        public PainelControle()
        {
            // Builds the page's XAML-defined controls; named elements remain null until this call
            // runs.
            InitializeComponent();            
        }
    }
}
