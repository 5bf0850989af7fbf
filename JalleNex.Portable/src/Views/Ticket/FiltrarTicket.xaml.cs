/*
 * Builds the ticket filter page from its compiled XAML and binds it to a filter view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using JalleNex.Portable.ViewModels.Ticket;

namespace JalleNex.Portable.Views.Ticket
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FiltrarTicket : ContentPage
    {
        public FiltrarTicket(ListTicketViewModel ticketViewModel)
        {
            InitializeComponent();

            // The filter view model is built around the ticket list view model the caller passes
            // in.
            BindingContext = new FiltroTicketViewModel(ticketViewModel);
        }
    }
}
