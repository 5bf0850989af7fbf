/*
 * Code-behind for a content view whose layout lives entirely in compiled XAML, loaded by the
 * constructor.
 */
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FiltroDataView : ContentView
    {
        public FiltroDataView()
        {
            InitializeComponent();
        }
    }
}
