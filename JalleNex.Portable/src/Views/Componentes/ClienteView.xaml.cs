/*
 * Code-behind for a reusable content view whose layout is compiled from its XAML markup.
 */
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClienteView : ContentView
    {
		public ClienteView()
        {
            // Builds the controls declared in XAML; without this call the view renders empty.
            InitializeComponent();


        }

    }
}
