/*
 * Code-behind for a Xamarin.Forms view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Orcamento.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RodapeValoresView : ContentView
    {
        public RodapeValoresView()
        {
            // Builds the XAML-declared elements; without this call the view shows nothing.
            InitializeComponent();
        }
    }
}
