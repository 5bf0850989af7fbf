/*
 * Xamarin.Forms page whose XAML controls bind to a FormFornecedorViewModel built from the
 * FornecedoresDTO and ListaFornecedorViewModel passed to the constructor.
 */
using JalleNex.Portable.Models.DTO.Parametros;
using JalleNex.Portable.ViewModels.Cadastro.Parametros.Fornecedor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.Parametros.Fornecedor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormFornecedor : ContentPage
    {
        public FormFornecedor(FornecedoresDTO model, ListaFornecedorViewModel listaFornecedorViewModel)
        {
            InitializeComponent();
            // Assigning BindingContext after InitializeComponent lets the XAML bindings resolve
            // against this view model.
            BindingContext = new FormFornecedorViewModel(model, listaFornecedorViewModel);
        }
    }
}
