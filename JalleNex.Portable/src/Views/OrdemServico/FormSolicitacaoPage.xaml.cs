/*
 * Builds a page whose binding context is a SolicitacaoViewModel made from the given OSInfo, and
 * warns each time it appears if the device reports no connection.
 */
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormSolicitacaoPage : ContentPage
    {
        public FormSolicitacaoPage(OSInfo parametros)
        {
            InitializeComponent();

            BindingContext = new SolicitacaoViewModel(parametros);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The check sits in OnAppearing rather than the constructor, so the warning repeats
            // whenever the page comes back into view.
            if (!CrossConnectivity.Current.IsConnected)
            {
                Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 3, 3);
            }
        }
    }
}
