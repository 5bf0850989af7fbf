/*
 * Code-behind for a page that edits a ParadaOSInfo record through a ParadaOSViewModel, which is
 * both the binding context and the receiver of the page's events. A single date picker, dateOS,
 * serves both the start and the end date/time. Its header text records which one is being picked,
 * and that text is passed to SetDataHoraOS when OK is pressed. Every handler catches exceptions
 * and shows them as a red error popup.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using System;
using System.Collections;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    public partial class FormParadaOS : ContentPage
    {
        private ParadaOSViewModel _viewModel;
        public FormParadaOS(ParadaOSInfo parametros)
        {
            InitializeComponent();
            BindingContext = _viewModel = new ParadaOSViewModel();
            _viewModel.parada = parametros;
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Only the IsToggled change reaches the view model; other property notifications
                // from the sender are ignored.
                if (e.PropertyName == "IsToggled")
                {
                    _viewModel.TipoFalha();
                }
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
                // The cast assumes the event comes from a tap gesture carrying a parameter; any
                // other EventArgs throws InvalidCastException, which the catch below reports.
                var tipoData = ((TappedEventArgs)e).Parameter;
                // The parameter "I" selects the start label and any other value selects the end
                // label. Date_OkButtonClicked reads this header back, so changing these texts
                // changes what SetDataHoraOS receives.
                dateOS.HeaderText = tipoData.ToString() == "I" ? "Data/Hora Inicio" : "Data/Hora Final";
                dateOS.IsOpen = !dateOS.IsOpen;
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, Util.POP_Icon.Error, Util.POP_Color.Red);
            }
        }
        /// <summary>
        /// Evento de retorno da data/hora informado no campo
        /// </summary>
        private void Date_OkButtonClicked(object sender, Syncfusion.SfPicker.XForms.SelectionChangedEventArgs e)
        {
            try
            {
                var selectedItems = e.NewValue as ICollection;
                DateTime value = Util.GetSelectedItems(selectedItems);
                // The header text set when the picker was opened tells the view model which field
                // to fill.
                _viewModel.SetDataHoraOS(dateOS.HeaderText,value);
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, Util.POP_Icon.Error, Util.POP_Color.Red);
            }
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Fields are reloaded on every appearance, after the constructor has set parada.
            _viewModel.LoadCarregaCampoCommand.Execute(null);
        }
    }

}
