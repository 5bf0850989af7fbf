/*
 * Shows a service order's other costs in a list, binding a fresh view model that takes only the
 * OutrosCusto value from the one passed in. Tapping an item opens a confirmation modal with an
 * edit command, which shows a full-screen wait popup, and a delete command, which builds a
 * ModelExclusao and opens the exclusion form. The list reloads each time the page appears.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.XForms.PopupLayout;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaOutrosCustosOS : ContentPage
    {
        /// <summary>
        /// Read from BindingContext on each access, so it is null until BindingContext holds an
        /// OutrosCustoOSViewModel.
        /// </summary>
        OutrosCustoOSViewModel ViewModel => BindingContext as OutrosCustoOSViewModel;


        SfPopupLayout popupLayout;
        public ListaOutrosCustosOS(OutrosCustoOSViewModel parametros)
        {
            InitializeComponent();
            popupLayout = new SfPopupLayout();
            BindingContext = new OutrosCustoOSViewModel();
            // Must follow the assignment above, since ViewModel would otherwise be null; only
            // OutrosCusto is carried over from the parameter.
            ViewModel.OutrosCusto = parametros.OutrosCusto;
            this.listViewOutrosCustoOS.ItemTapped += async (object sender, ItemTappedEventArgs args) =>
        {
            await App.Current.MainPage.Navigation.PushModalAsync(new FormListaMenuConfirmar(
                (args.Item as OutrosCustosOSInfo),
                 //Editar
                 new Command(async s =>
                 {
                     // Edit stops here when ExibirAlerta returns true, before any popup is built.
                     if (ViewModel.ExibirAlerta()) { return; }
                     PopupView popup = new PopupView();
                     popup.Title = "Aguarde";
                     popup.IsFullScreen = true;
                     popup.ShowFooter = false;

                     var content = new Label();
                     content.FontSize = Device.GetNamedSize(NamedSize.Medium, content);
                     content.HorizontalOptions = LayoutOptions.CenterAndExpand;
                     content.Text = "Carregando os dados. Aguarde esse processo!";
                     popup.ContentTemplate = new DataTemplate(() => { return content; });
                     popupLayout.PopupView = popup;
                     // Closing before opening means the popup is shown again even if IsOpen was
                     // already true.
                     popupLayout.IsOpen = false;
                     popupLayout.IsOpen = true;
                 }
                 )
                , new Command(async (s) =>
                 {
                     ModelExclusao dados = new ModelExclusao();
                     dados.id_ordem_servico = (args.Item as OutrosCustosOSInfo).id_ordem_servico_tempo_outros_custos;
                     // Offline, the item's ID is sent as the exclusion id; online,
                     // id_tempo_outros_custos is sent instead.
                     dados.Id_exclusao = App.Dadosusuario.offline ?
                                            (args.Item as OutrosCustosOSInfo).ID :
                                            (args.Item as OutrosCustosOSInfo).id_tempo_outros_custos;
                     dados.Parametro_exclusao = "C";
                     dados.Subtitle = "Deseja excluir outros custos " + (args.Item as OutrosCustosOSInfo).descricao_tempo_outros_custos;
                     await App.Current.MainPage.Navigation.PushModalAsync(new FormExcluirItemOS(dados));
                 })

            ));
        };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so the list is reloaded when the exclusion modal closes.
            ViewModel.LoadOutrosCustoCommand.Execute(null);
        }
    }
}
