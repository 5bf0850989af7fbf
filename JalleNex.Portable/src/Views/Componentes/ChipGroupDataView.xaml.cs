/*
 * Backs a XAML-declared content view whose constructor only loads the elements from its markup.
 */
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChipGroupDataView : ContentView
    {
        public ChipGroupDataView()
        {
            // Creates the markup's elements; named elements are unassigned until this call runs.
            InitializeComponent();
        }
    }
}
