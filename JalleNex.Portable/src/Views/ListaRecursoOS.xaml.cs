/*
 * Lists the resources of a service order and lets the user delete one. The constructor builds its
 * own view model that carries only the resource taken from the passed-in view model, and every
 * time the page appears that view model's load command runs. Tapping a row opens a popup menu with
 * a single "Excluir" entry; choosing it closes the popup and opens a modal delete form for the
 * tapped item. One popup layout is shared by all taps, so each tap replaces the popup's content
 * before showing it.
 */
using Syncfusion.XForms.Buttons;
using JalleNex.Portable.Models;
using System;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.Views.OrdemServico;
using Syncfusion.XForms.PopupLayout;
using static JalleNex.Portable.Presentations.PopupMenu;
using System.Net.Http;
using Newtonsoft.Json;

namespace JalleNex.Portable.Views
{
    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaRecursoOS : ContentPage
    {
        SfPopupLayout popupLayout;

        public RecursoOSViewModel ViewModel => BindingContext as RecursoOSViewModel;

        public ListaRecursoOS(RecursoOSViewModel parametros)
        {
            InitializeComponent();
            popupLayout = new SfPopupLayout();
            // The passed-in view model does not become the binding context; only its Recurso is
            // read from it in the next line.
            BindingContext = new RecursoOSViewModel();
            ViewModel.Recurso = parametros.Recurso;
            this.listViewRecOS.ItemTapped += async (sender, args) =>
            {
                var item = args.Item as RecursoOSInfo;

                if (item == null)
                    return;
                // This local handler captures the tapped item, so the menu always acts on the row
                // that opened it.
                async void ExcluirRecursoOS(object s, EventArgs a)
                {
                    // The sender is the tapped label of the menu; the action is chosen by its text.
                    popupLayout.IsOpen = false;
                    if (((Label)s).Text == "Excluir")
                    {
                        ModelExclusao Context = new ModelExclusao();
                        Context.id_ordem_servico = item.id_ordem_servico;
                        // In offline mode the item's own ID identifies it for deletion; online,
                        // its id_ordem_servico_has_recurso is used instead.
                        Context.Id_exclusao = App.Dadosusuario.offline ? item.ID : item.id_ordem_servico_has_recurso;
                        Context.Parametro_exclusao = "R";
                        Context.Subtitle = "Deseja excluir o recurso " + item.descricao_recurso;

                        await Application.Current.MainPage.Navigation.PushModalAsync(new FormExcluirItemOS(Context));
                    }
                }

                string[] menu = new string[1] { "Excluir" };

                var texto = await CreatePopupLayout(menu, ExcluirRecursoOS);
                // The view built for the menu becomes the popup's content, replacing whatever an
                // earlier tap put there.
                popupLayout.AbsoluteView = texto;
                popupLayout.Show();

                ((ListView)sender).SelectedItem = null;
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The load runs on every appearance, not only the first.
            ViewModel.LoadRecursoCommand.Execute(null);
        }
    }
}
