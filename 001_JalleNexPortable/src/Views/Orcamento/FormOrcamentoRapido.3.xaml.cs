using System;
using System.Threading.Tasks;
using JalleNex.Portable.Controllers;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Orcamento;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Orcamento
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormOrcamentoRapido : ContentPage
    {
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The binding check runs 200 ms after the page appears, and nothing awaits this async
            // void method.
            await Task.Delay(200);

            if (this.BindingContext == null)
            {
                this.BindingContext = new FormOrcamentoViewModel(_selectItem);
            }
            else if ((this.BindingContext as FormOrcamentoViewModel).OrcamentoSelecionado == null)
            {
                // A model with no selected quote is replaced, so a model holding a selection
                // survives repeated appearances.
                this.BindingContext = new FormOrcamentoViewModel(_selectItem);
            }
        }
    }
}
