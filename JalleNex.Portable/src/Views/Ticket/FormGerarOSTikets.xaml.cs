/*
 * Shows a Xamarin.Forms page whose XAML controls bind to a GerarOSViewModel built from the
 * AtendimentoInfo passed to the constructor.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Orcamento;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Ticket
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormGerarOSTikets : ContentPage
    {
        public FormGerarOSTikets(AtendimentoInfo parametros)
        {
            InitializeComponent();
            // Set after InitializeComponent, so the XAML-created controls already exist and take
            // this view model as their binding source.
            this.BindingContext = new GerarOSViewModel(parametros);
        }  
    }
}
