/*
 * Sets up a batch-signing page whose binding context is an AssinarLoteViewModel built from the
 * passed order, id list and collection; each time the page appears, it hands that view model the
 * two signature pads found inside ViewAssinatura.
 */
using System.Collections.Generic;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.Models;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormAssinarLote : ContentPage
    {
        private readonly AssinarLoteViewModel _viewModel;

        public FormAssinarLote(OSInfo model, List<int> Ids_os, ObservableRangeCollection<OSInfo> ordemServicos)
        {
            InitializeComponent();

            // The instance is also kept in _viewModel so OnAppearing can attach the pads to it.
            BindingContext = _viewModel = new AssinarLoteViewModel(model, Ids_os, ordemServicos);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The pads are looked up by name and assigned on every appearance, so the view model
            // only holds them once the page has been shown.
            _viewModel.SignaturePadViewTecnico = ViewAssinatura.FindByName<SignaturePad.Forms.SignaturePadView>("AssTecnicoAssinarFecharDireto");
            _viewModel.SignaturePadViewResponsavel = ViewAssinatura.FindByName<SignaturePad.Forms.SignaturePadView>("AssResponsavelAssinarFecharDireto");
        }
    }
}
