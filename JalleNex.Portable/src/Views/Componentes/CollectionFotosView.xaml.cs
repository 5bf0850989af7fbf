/*
 * Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectionFotosView : ContentView
	{
		public CollectionFotosView ()
		{
            // Builds the children declared in XAML; named elements stay null until this call.
            InitializeComponent();

        }
	}
}
