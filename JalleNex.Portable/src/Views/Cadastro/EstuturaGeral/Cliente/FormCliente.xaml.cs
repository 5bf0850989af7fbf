/*
 * Shows a compiled Xamarin.Forms page for a ClienteDTO and binds it to a ClienteViewModel built
 * from that record and the given list view model.
 */
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Cliente;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral.Cliente
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormCliente : ContentPage
    {
        public FormCliente(ClienteDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
        {
            // Builds the XAML controls first, so the binding context set next applies to their
            // bindings.
            InitializeComponent();

            // The page's bindings read this view model, not the DTO directly.
            this.BindingContext = new ClienteViewModel(model, listaEstruturaGeralViewModel);
        }
    }
}
