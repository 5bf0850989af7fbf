/*
 * Code-behind for a page that edits a PendenciaOSInfo record through a PendeciaOSViewModel used as
 * the binding context. Tapping toggles the date picker dateOS. On OK, the selection is turned into
 * a DateTime by Util.GetSelectedItems and passed to SetDataHoraOS. Unlike the stop form, no
 * start/end label is sent along with it.
 */
using System;
using System.Collections;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    public partial class FormPendenciaOS : ContentPage
    {
        private PendeciaOSViewModel _viewModel;
        public FormPendenciaOS(PendenciaOSInfo parametros)
        {
            InitializeComponent();
            BindingContext = _viewModel = new PendeciaOSViewModel();
            _viewModel.pendencia = parametros;
        }

        private void Date_OkButtonClicked(object sender, Syncfusion.SfPicker.XForms.SelectionChangedEventArgs e)
        {
            try
            {
                // If NewValue is not an ICollection, null is passed on, and any resulting
                // exception is shown by the catch.
                var selectedItems = e.NewValue as ICollection;
                DateTime value = Util.GetSelectedItems(selectedItems);
                _viewModel.SetDataHoraOS(value);
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, Util.POP_Icon.Error, Util.POP_Color.Red);
            }
        }

        private void BtnPickStartDate_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The same tap both opens and closes the picker.
                dateOS.IsOpen = !dateOS.IsOpen;
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, Util.POP_Icon.Error, Util.POP_Color.Red);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so the pendency data is reloaded each time the page is
            // shown.
            _viewModel.LoadCarregaPendenciaCommand.Execute(null);
        }
    }
}
