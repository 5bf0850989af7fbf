/*
 * Loads the compiled XAML for the page, then binds it to a new view model built from the given
 * client DTO and list view model.
 */
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.Parametros.Cliente;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.Parametros.Cliente
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormCliente : ContentPage
    {
        public FormCliente(ClienteDTO model, ListaClienteViewModel listaEstruturaGeralViewModel)
        {
            InitializeComponent();

            // Each page instance gets its own view model, which also receives the list view model
            // passed in.
            BindingContext = new FormClienteViewModel(model, listaEstruturaGeralViewModel);
        }
    }
}
