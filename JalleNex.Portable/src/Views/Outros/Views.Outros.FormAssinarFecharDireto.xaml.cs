/*
 * Code-behind for a signing page: it binds the page to an AssinarFiltrarViewModel and, on each
 * appearance, gives that view model the two signature pads inside ViewAssinatura.
 */
namespace JalleNex.Portable.Views.Outros
{
    using System.Collections.Generic;
    using Xamarin.CommunityToolkit.Helpers;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using SignaturePad.Forms;
    using Syncfusion.XForms.Buttons;
    using JalleNex.Portable.ViewModels.Outros;


    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class FormAssinarFecharDireto : global::Xamarin.Forms.ContentPage {
        AssinarFiltrarViewModel _viewModel;

        public FormAssinarFecharDireto(bool ShowFiltro = true, List<int> Ids_os = null) {
            this.InitializeComponent();
            // The same instance goes in _viewModel so OnAppearing can reach it; Ids_os may be
            // null.
            this.BindingContext = this._viewModel = new AssinarFiltrarViewModel(Ids_os, ShowFiltro);
        }

        protected override void OnAppearing() {
            base.OnAppearing();
            // These lookups run again every time the page appears.
            this._viewModel.SignaturePadViewTecnico = this.ViewAssinatura.FindByName<SignaturePadView>("AssTecnicoAssinarFecharDireto");
            this._viewModel.SignaturePadViewResponsavel = this.ViewAssinatura.FindByName<SignaturePadView>("AssResponsavelAssinarFecharDireto");
        }
    }
}
