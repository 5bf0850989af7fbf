/*
 * Code-behind for a XAML content view, whose constructor only builds the layout declared in
 * markup.
 */
using Syncfusion.SfPicker.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateTimePickerView : ContentView
    {
        public DateTimePickerView()
        {
            // Builds the controls from the paired XAML, which the class attribute compiles at
            // build time.
            InitializeComponent();
        }
    }
}
