/*
 * Shows the pending items of a service order and lets each one be edited or deleted through a
 * popup menu. The constructor takes only the Pendencia from the given view model and puts it on a
 * new one that becomes the binding context. Tapping a row builds a two-option menu whose handler
 * closes the popup and opens a modal form for the tapped item. The list is reloaded each time the
 * page appears.
 */
using Syncfusion.XForms.PopupLayout;
using static JalleNex.Portable.Presentations.PopupMenu;

using System;



using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using JalleNex.Portable.Views.OrdemServico;



namespace JalleNex.Portable.Views
{
    public partial class ListaPendenciaOS : ContentPage
    {
        /// <summary>
        /// Null when the binding context is not a PendeciaOSViewModel.
        /// </summary>
        public PendeciaOSViewModel ViewModel => BindingContext as PendeciaOSViewModel;

        SfPopupLayout popupLayout;

        public ListaPendenciaOS(PendeciaOSViewModel parametros)
        {
            InitializeComponent();

            popupLayout = new SfPopupLayout();

            BindingContext = new PendeciaOSViewModel();

            // Must come after the BindingContext assignment, because ViewModel reads the binding
            // context.
            ViewModel.Pendencia = parametros.Pendencia;


            listViewPendenciaOS.ItemTapped += async (sender, args) =>
            {
                // The sender of a menu option is its label; the action is chosen by its text.
                async void OpcaoPendencia(object s, EventArgs a)
                {
                popupLayout.IsOpen = false;
                Label Alterar = (Label)s;

                if (Alterar.Text == "Alterar Pendência")
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormPendenciaOS((PendenciaOSInfo)args.Item));
                }
                else if (Alterar.Text == "Excluir")
                {
                    var param = new ModelExclusao();
                    param.id_ordem_servico = ((PendenciaOSInfo)args.Item).id_ordem_servico_pendencia_ordem_servico;
                    // Offline, the item's local ID is deleted; online, its pending-item id is
                    // deleted.
                    param.Id_exclusao = App.Dadosusuario.offline ? ((PendenciaOSInfo)args.Item).ID : ((PendenciaOSInfo)args.Item).id_pendencia_ordem_servico;
                    param.Parametro_exclusao = "D";
                    param.Subtitle = "Deseja excluir a pendência " + ((PendenciaOSInfo)args.Item).motivo_pendecia_ordem_servico;
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormExcluirItemOS(param));
                }
                }

                // These option texts must match the strings compared in OpcaoPendencia, or a
                // choice does nothing.
                popupLayout.AbsoluteView = await CreatePopupLayout(new string[] { "Alterar Pendência", "Excluir" }, OpcaoPendencia);
                popupLayout.IsOpen = true;
                ((ListView)sender).SelectedItem = null;
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // This runs on every appearance, including the return from the modal edit and delete
            // forms.
            ViewModel.LoadPendenciaCommand.Execute(null);
        }
    }

}
