/*
 * Lists the specialties of a service order and lets the user delete one: tapping a list item opens
 * a popup menu with a single "Excluir" option, which closes the popup and pushes a modal deletion
 * form filled with the tapped item's ids. A fresh view model, seeded with the passed specialty, is
 * the binding context, and its load command runs whenever the page appears.
 */
using System;
using Xamarin.Forms;
using Syncfusion.XForms.PopupLayout;
using static JalleNex.Portable.Presentations.PopupMenu;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;

namespace JalleNex.Portable.Views.OrdemServico
{
    public partial class ListaEspecialidadeOS : ContentPage
    {
        private SfPopupLayout popupLayout;

        public EspecialidadeOSViewModel ViewModel => BindingContext as EspecialidadeOSViewModel;

        public ListaEspecialidadeOS(EspecialidadeOSViewModel parametros)
        {
            InitializeComponent();

            popupLayout = new SfPopupLayout();

            // The passed view model only supplies Especialidade; after this assignment ViewModel
            // casts to non-null.
            BindingContext = new EspecialidadeOSViewModel();

            ViewModel.Especialidade = parametros.Especialidade;

            listViewEspOS.ItemTapped += (async (sender , args) =>
            {
                // The sender of a menu option is its label; the action is chosen by its text.
                async void OpcaoEspecialidade(object s, EventArgs a)
                {
                popupLayout.IsOpen = false;
                if (((Label)s).Text == "Excluir")
                {
                    var id_segmento = App.Dadosusuario.id_segmento;

                    ModelExclusao model = new ModelExclusao();

                    // Offline records are identified by ID and online records by
                    // id_especialista_ordem_servico.
                    var idEspecialidade = App.Dadosusuario.offline ? ((EspecialidadeOSInfo)(args.Item)).ID : ((EspecialidadeOSInfo)(args.Item)).id_especialista_ordem_servico;

                    model.id_ordem_servico = ((EspecialidadeOSInfo)(args.Item)).id_ordem_servico;
                    model.Id_exclusao = idEspecialidade;
                    model.Parametro_exclusao = "E";
                    model.Subtitle = $"Deseja excluir o item selecionado?";

                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormExcluirItemOS(model));
                }
                }

                // The popup content is rebuilt on every tap, so the handler always acts on the
                // item just tapped.
                popupLayout.AbsoluteView = await CreatePopupLayout(new string[] { "Excluir" }, OpcaoEspecialidade);
                popupLayout.IsOpen = true;
                ((ListView)sender).SelectedItem = null;
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The list reloads each time the page appears.
            ViewModel.LoadEspecialidadeCommand.Execute(null);
        }
    }
}
