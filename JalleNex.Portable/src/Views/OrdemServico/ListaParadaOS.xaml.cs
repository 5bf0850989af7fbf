/*
 * Lists the stops of a service order and lets the user delete one. The page builds its own view
 * model, copies only the stop from the passed one, and loads the list each time it appears.
 * Tapping a row opens a popup with a single option that hands a deletion request to a modal form.
 */
using Syncfusion.XForms.PopupLayout;
using static JalleNex.Portable.Presentations.PopupMenu;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.Views.OrdemServico;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaParadaOS : ContentPage
    {
        /// <summary>
        /// One popup is reused for every tap; its content is replaced each time.
        /// </summary>
        SfPopupLayout popupLayout;

        public ParadaOSViewModel ViewModel => BindingContext as ParadaOSViewModel;
        public ListaParadaOS(ParadaOSViewModel parametros)
        {
            InitializeComponent();

            popupLayout = new SfPopupLayout();
            BindingContext = new ParadaOSViewModel();
            // ViewModel casts BindingContext, so this must follow the assignment above or
            // ViewModel is null.
            ViewModel.Parada = parametros.Parada;


            listViewParadaOS.ItemTapped += async (sender, args) =>
            {
                // The sender of a menu option is its label; the action is chosen by its text.
                async void OpcaoParada(object s, EventArgs a)
                {
                popupLayout.IsOpen = false;
                if (((Label)s).Text == "Excluir")
                {
                    var item_excluir = new JalleNex.Portable.Models.ModelExclusao();
                    item_excluir.id_ordem_servico = ((JalleNex.Portable.Models.ParadaOSInfo)args.Item).id_ordem_servico;
                    // The offline flag picks the key: ID when offline, id_tempo_parada_obj_manut
                    // otherwise.
                    item_excluir.Id_exclusao = ((App.Dadosusuario.offline == true ? ((JalleNex.Portable.Models.ParadaOSInfo)args.Item).ID : ((JalleNex.Portable.Models.ParadaOSInfo)args.Item).id_tempo_parada_obj_manut));
                    item_excluir.Parametro_exclusao = "P";
                    item_excluir.Subtitle = "Deseja excluir a parada";

                    await App.Current.MainPage.Navigation.PushModalAsync(new FormExcluirItemOS(item_excluir));
                }
                }

                // The handler captures this tap's args, so the deletion targets the row just
                // tapped.
                popupLayout.AbsoluteView = await CreatePopupLayout(new string[] { "Excluir" }, OpcaoParada);
                popupLayout.IsOpen = true;
                ((ListView)sender).SelectedItem = null;
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not only the first.
            ViewModel.LoadParadaCommand.Execute(null);
        }

    }
}
