using JalleNex.Portable.ViewModels.Outros;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Outros
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormOpcoesQR : ContentPage
    {
        private readonly string parametro;

        public FormOpcoesQR(string parametro)
        {
            InitializeComponent();
            this.parametro = parametro;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // All XAML bindings here, including pull-to-refresh and every option tap, resolve
            // against this view model. Binding it starts the load, which closes this page when the
            // item is not found, so it is bound once the page is on the stack.
            if (BindingContext == null)
                BindingContext = new OpcoesRQViewModel(parametro);
        }
    }
}
