/*
 * A page whose binding context is the list view model returned by
 * ListaCadastroViewModel.DadosServico(), assigned once the XAML has loaded.
 */
using JalleNex.Portable.ViewModels.Cadastro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.Ordem_Servico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaOS : ContentPage
    {
        public ListaOS()
        {
            InitializeComponent();
            BindingContext = ListaCadastroViewModel.DadosServico();
        }
    }
}
