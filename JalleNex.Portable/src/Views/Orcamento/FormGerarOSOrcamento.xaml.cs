/*
 * Xamarin.Forms page that binds its XAML to a new GerarOSViewModel built from the
 * OrcamentoRapidoInfo passed to its constructor.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Orcamento;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Orcamento;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class FormGerarOSOrcamento : ContentPage
{
    public FormGerarOSOrcamento(OrcamentoRapidoInfo parametros)
    {
        InitializeComponent();
        // Set after InitializeComponent so the XAML-created bindings pick up this view model; each
        // page instance gets its own.
        BindingContext = new GerarOSViewModel(parametros);
    }
}
