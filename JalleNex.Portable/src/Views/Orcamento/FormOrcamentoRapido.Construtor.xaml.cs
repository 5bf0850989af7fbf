/*
 * Page that, each time it appears and after a short wait, binds a FormOrcamentoViewModel built
 * from the OrcamentoDTO given to its constructor, unless the bound view model already has
 * OrcamentoSelecionado set.
 */
using System;
using System.Threading.Tasks;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.DTO.Vendas;
using JalleNex.Portable.ViewModels.Orcamento;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Orcamento
{
    public partial class FormOrcamentoRapido : ContentPage
    {

        /// <summary>
        /// Set once by the constructor; OnAppearing hands it to FormOrcamentoViewModel.
        /// </summary>
        private OrcamentoDTO _selectItem;

        public FormOrcamentoRapido(OrcamentoDTO selectItem)
        {
            InitializeComponent();
            _selectItem = selectItem;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Waits 200 ms before checking the binding, so the view model is created only after
            // the page has started appearing.
            await Task.Delay(200);

            // A view model with a selection survives later appearances; one is built only when
            // nothing is bound or the bound one has a null OrcamentoSelecionado.
            if (this.BindingContext == null)
            {
                this.BindingContext = new FormOrcamentoViewModel(_selectItem);
            }
            else if ((this.BindingContext as FormOrcamentoViewModel).OrcamentoSelecionado == null)
            {
                this.BindingContext = new FormOrcamentoViewModel(_selectItem);
            }
        }
    }
}
