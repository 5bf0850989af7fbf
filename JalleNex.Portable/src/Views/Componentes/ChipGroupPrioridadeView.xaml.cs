/*
 * Backs another XAML-declared content view; its constructor does nothing beyond loading the
 * elements from its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChipGroupPrioridadeView : ContentView
    {
        public ChipGroupPrioridadeView()
        {
            InitializeComponent();
        }
    }
}
