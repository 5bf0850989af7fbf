/*
 * Shows a page whose bindings use a FormTicketViewModel built from the given AtendimentoInfo, and
 * warns the user each time it appears while the device has no internet connection.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.ViewModels.Ticket;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Ticket
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormTicket : ContentPage
    {
        public FormTicket(Models.AtendimentoInfo selectItem)
        {
            InitializeComponent();

            // Set after InitializeComponent, so the view model is in place once the XAML's
            // controls exist.
            this.BindingContext = new FormTicketViewModel(selectItem);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The offline check only shows a message; it does not close or block the page.
            if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected) { JalleNex.Portable.Controls.Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 3, 3); return; }
        }
    }
}
