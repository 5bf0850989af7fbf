/*
 * Builds the page for closing a service order, backed by a FecharOSViewModel created from the
 * order info and two other view models. Each time the page appears, the two signature pads inside
 * ViewAssinatura are handed to that view model.
 */
using SignaturePad.Forms;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.ViewModels.Outros;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Label = Xamarin.Forms.Label;
using StackLayout = Xamarin.Forms.StackLayout;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormFecharOS : ContentPage
    {
        /// <summary>
        /// Also kept as the BindingContext, so OnAppearing can give the view model the signature
        /// pads.
        /// </summary>
        private FecharOSViewModel _viewModel;

        public FormFecharOS(OSInfo parametros, OrdemServicoViewModel ViewModelOS, FiltrarOSQRCodeViewModel ViewModelQR)
        {
            InitializeComponent();

            BindingContext = _viewModel = new FecharOSViewModel(parametros, ViewModelOS, ViewModelQR);
            
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();            

            // Repeated on every appearance. A name not found in ViewAssinatura's namescope leaves
            // the property null.
            _viewModel.SignaturePadViewTecnico = ViewAssinatura.FindByName<SignaturePadView>("AssTecnicoAssinarFecharDireto");
            _viewModel.SignaturePadViewResponsavel = ViewAssinatura.FindByName<SignaturePadView>("AssResponsavelAssinarFecharDireto");
             
                  
        }

    }

}
