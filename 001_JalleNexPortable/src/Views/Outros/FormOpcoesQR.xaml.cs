using JalleNex.Portable.ViewModels.Outros;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Outros
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormOpcoesQR : ContentPage
    {
        public FormOpcoesQR(string parametro)
        {
            InitializeComponent();
            // All XAML bindings here, including pull-to-refresh and every option tap, resolve
            // against this view model.
            BindingContext = new OpcoesRQViewModel(parametro);
        }
    }
}
