/*
 * Xamarin.Forms page that passes the received OSInfo to a new FiltrarOSQRCodeViewModel and makes
 * it the binding context for its XAML bindings.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.Views.Componentes;
using JalleNex.Portable.ViewModels.Outros;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Outros
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
 	public partial class FormFiltraOSQRCode: ContentPage
    {
        public FormFiltraOSQRCode(OSInfo parametros)
        {
            InitializeComponent();

            // Set after InitializeComponent, so the XAML-created elements exist when this context
            // flows down to them.
            BindingContext = new FiltrarOSQRCodeViewModel(parametros);
        }
    }
}
