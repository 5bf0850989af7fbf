/*
 * Shows a compiled XAML form page for a part record, passing the record and the list view model it
 * came from into a new form view model that becomes the page's binding context.
 */
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Peca;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral.Peca
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormCadastroPeca : ContentPage
    {
        public FormCadastroPeca(PecaDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
        {
            InitializeComponent();

            // Assigned after InitializeComponent so the bindings declared in the XAML resolve
            // against this view model.
            BindingContext = new FormCadastroPecaViewModel(model, listaEstruturaGeralViewModel);
        }
    }
}
