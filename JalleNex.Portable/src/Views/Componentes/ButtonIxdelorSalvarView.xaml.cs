/*
 * Code-behind for a Xamarin.Forms view whose layout comes from compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonIxdelorSalvarView : ContentView
    {
        public ButtonIxdelorSalvarView()
        {
            // Builds the controls declared in the XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
