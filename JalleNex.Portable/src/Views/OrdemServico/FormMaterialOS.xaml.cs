/*
 * Builds a compiled XAML page and binds it to a view model made from the given material, order
 * code and material collection.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormMaterialOS : ContentPage
    {
        public FormMaterialOS(MaterialOSInfo parametros, string codigo_pedido, ObservableRangeCollection<MaterialOSInfo> materiais)
        {
            // Creates the XAML-defined controls first, so their bindings use the context set next.
            InitializeComponent();

            BindingContext = new FormMaterialOSViewModel(parametros, codigo_pedido, materiais);
        }
    }
}
