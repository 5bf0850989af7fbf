/*
 * Shows a service order's work instructions in a list and lets the user start deleting one through
 * a confirmation modal. The constructor copies only InstrucaoTrabalho from the passed view model
 * into a new one that becomes the BindingContext. The list is reloaded each time the page appears.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.OrdemServico;
using System;
using Syncfusion.XForms.PopupLayout;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ListaIntrucaoTrabalhoOS : ContentPage
	{
        SfPopupLayout popupLayout;
        public InstrucaoTrabalhoOSViewModel ViewModel => BindingContext as InstrucaoTrabalhoOSViewModel;
        public ListaIntrucaoTrabalhoOS (InstrucaoTrabalhoOSViewModel parametros)
		{
			InitializeComponent ();
            popupLayout = new SfPopupLayout();
            BindingContext = new InstrucaoTrabalhoOSViewModel();
            // BindingContext must be assigned first, because ViewModel is a cast of it and would
            // be null before that.
            ViewModel.InstrucaoTrabalho = parametros.InstrucaoTrabalho;
            listViewInstTrabOS.ItemTapped += async (sender, args) =>
            {
                if (args.Item == null)
                    return;
                // A tapped item that is not an InstrucaoOSInfo becomes null here and clears the
                // selection.
                var item = args.Item as InstrucaoOSInfo;
                ((ListView)sender).SelectedItem = item;       

            };
        }     

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This also runs when the page comes back from the deletion modal, so the list is
            // rebuilt then too.
            ViewModel.LoadInstrucaoTrabalhoCommand.Execute(null);
        }

        async void LabelExcluir_Tapped(object sender, System.EventArgs args)        
        {
            var item = (sender as Label).BindingContext as InstrucaoOSInfo;

            // Only a label whose text is exactly "Excluir" opens the modal.
            if ((sender as Label).Text == "Excluir")
            {
                ModelExclusao model = new ModelExclusao();
                model.id_ordem_servico = item.id_ordem_servico;
                // Offline users get the record's local ID, and online users get the server-side
                // instruction id.
                model.Id_exclusao = App.Dadosusuario.offline ? item.ID : item.id_instrucao_trabalho_ordem_servico;
                model.Parametro_exclusao = "I";
                model.Subtitle = "Deseja excluir a instrução de trabalho " + item.titulo_instrucao_trabalho;
                await App.Current.MainPage.Navigation.PushModalAsync(new FormExcluirItemOS(model));
            }            
        }
    }
}
