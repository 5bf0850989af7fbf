/*
 * Code-behind for a compiled XAML page whose bindings read from a ListaArquivoViewModel built
 * around the Request the caller passes in.
 */
using Newtonsoft.Json;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.ViewModels;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaArquivos : ContentPage
    {
        public ListaArquivos(Models.Api.Request select)
        {
            InitializeComponent();

            // The view model receives the caller's Request unchanged, and every binding on this
            // page resolves against it.
            this.BindingContext = new ListaArquivoViewModel(select);
        }
    }
}
