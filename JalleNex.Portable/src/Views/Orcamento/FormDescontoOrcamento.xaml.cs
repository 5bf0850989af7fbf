/*
 * Content page whose XAML binds to a FormDescontoViewModel built from the OrcamentoDTO passed to
 * its constructor.
 */
using JalleNex.Portable.ViewModels.Orcamento;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Orcamento
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormDescontoOrcamento : Xamarin.Forms.ContentPage
    {
        public FormDescontoOrcamento(JalleNex.Portable.Models.DTO.Vendas.OrcamentoDTO orcamentoRapidoInfo)
        {
            InitializeComponent();
            // Set after InitializeComponent, so the XAML loaded there binds to this view model.
            BindingContext = new FormDescontoViewModel(orcamentoRapidoInfo);
        }
    }
}
