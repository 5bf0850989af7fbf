/*
 * Reusable Xamarin.Forms view whose whole layout comes from its XAML, compiled at build time and
 * loaded in the constructor.
 */
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChipGroupView : ContentView
    {
        public ChipGroupView()
        {
            // Builds the children declared in XAML; any named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
