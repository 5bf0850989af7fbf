/*
 * Shows the ticket list page, building its layout from compiled XAML and binding it to a new
 * ticket-list view model when constructed.
 */
using JalleNex.Portable.ViewModels.Ticket;
using JalleNex.Portable.Views.Componentes;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Ticket
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaTicket : ContentPage
    {
        public ListaTicket()
        {
            InitializeComponent();
            // Bindings from the loaded XAML resolve against this object, and each page instance
            // gets its own view model.
            BindingContext = new ListTicketViewModel();
        }
    }
}
