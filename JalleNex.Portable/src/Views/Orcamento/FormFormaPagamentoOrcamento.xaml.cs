/*
 * Code-behind for a compiled XAML page whose bindings read from a FormFormaPagamentoViewModel
 * built from the given OrcamentoDTO and ContasReceberDTO collection.
 */
using Syncfusion.XForms.ComboBox;
using JalleNex.Portable.ViewModels.Orcamento;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using JalleNex.Portable.Models.DTO.Financeiro;
using JalleNex.Portable.Models.DTO.Vendas;

namespace JalleNex.Portable.Views.Orcamento
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormFormaPagamentoOrcamento : ContentPage
    {
		public FormFormaPagamentoOrcamento (OrcamentoDTO orcamento, ObservableCollection<ContasReceberDTO> contasreceber)
		{
			InitializeComponent ();
            // The view model is assigned after InitializeComponent has created the XAML elements,
            // so their bindings resolve against it.
            BindingContext = new FormFormaPagamentoViewModel(orcamento, contasreceber);
		}
	}
}
