/*
 * A page whose binding context is the list view model returned by
 * ListaCadastroViewModel.Manutencao(), assigned once the XAML has loaded.
 */
using JalleNex.Portable.ViewModels.Cadastro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.Manutencao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaManutencao : ContentPage
    {
        public ListaManutencao()
        {
            InitializeComponent();
            BindingContext = ListaCadastroViewModel.Manutencao();
        }
    }
}
