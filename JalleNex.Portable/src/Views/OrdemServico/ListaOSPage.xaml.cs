/*
 * Builds a compiled-XAML page whose controls bind to an OrdemServicoViewModel made from the
 * constructor's arguments.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaOSPage : ContentPage
    {
        public ListaOSPage(OSInfo model, List<int> Ids_os, bool showMenuFilter, bool showMenuOption, bool hidden_estrutura)
        {
            InitializeComponent();
            // All five arguments pass unchanged to the view model; the page keeps no copy of them
            // itself.
            BindingContext = new OrdemServicoViewModel(model, Ids_os, showMenuFilter, showMenuOption, hidden_estrutura);
        }
    }
}
