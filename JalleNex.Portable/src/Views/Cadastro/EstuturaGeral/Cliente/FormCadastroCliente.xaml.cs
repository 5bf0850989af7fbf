/*
 * Shows the client registration form, wrapping the given client data and list view model in a new
 * form view model that serves as the page's binding source.
 */
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Cliente;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral.Cliente
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormCadastroCliente : ContentPage
    {
        public FormCadastroCliente(ClienteDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
        {
            InitializeComponent();
            // Set after InitializeComponent, so the controls built from the XAML exist and their
            // bindings resolve against this view model.
            BindingContext = new FormCadastroClienteViewModel(model, listaEstruturaGeralViewModel);
        }
    }
}
