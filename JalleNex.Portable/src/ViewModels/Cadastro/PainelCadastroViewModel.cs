/*
 * Builds the registration panel's navigation. It exposes commands that each push a modal list
 * page, bool flags set from the user's permission groups, and a Parâmetros pop-up of tappable
 * labels. The Parâmetros command stores its pop-up in popupLayout, and the tap handlers close that
 * same pop-up before pushing their page, so they depend on ParametrosCommand having run first. The
 * flag setters raise a property change only when the value actually differs.
 */
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral;
using System.Windows.Input;
using Xamarin.Forms;


namespace JalleNex.Portable.ViewModels.Cadastro
{
    /// <summary>
    /// Registration panel; each section's visibility flag is read once from the user's permission
    /// groups when the view model is created.
    /// </summary>
    public class PainelCadastroViewModel : Base.BaseViewModel
    {
        /// <summary>
        /// Null until ParametrosCommand first executes; each execution replaces it with a new
        /// pop-up, and the handlers close whichever one was stored last.
        /// </summary>
        Syncfusion.XForms.PopupLayout.SfPopupLayout popupLayout;

        /// <summary>
        /// These initialisers run before the constructor and need App.Dadosusuario and its
        /// grupoPermissoes to be non-null, or construction throws.
        /// </summary>
        public bool hidden_Estrutura = App.Dadosusuario.grupoPermissoes.Contains("EstruturaGeral");
        /// <summary>
        /// Each flag is true when the permission list contains the named group and false otherwise.
        /// </summary>
        public bool hidden_DadosServico = App.Dadosusuario.grupoPermissoes.Contains("DadosServico");
        /// <summary>
        /// Estoque and Manutencao both depend on the same "CadastroManutencao" permission, so they
        /// are always shown or hidden together.
        /// </summary>
        public bool hidden_Estoque = App.Dadosusuario.grupoPermissoes.Contains("CadastroManutencao");
        public bool hidden_Manutencao = App.Dadosusuario.grupoPermissoes.Contains("CadastroManutencao");
        public ICommand EstruturaGeralCommand
        {
            get
            {
                // Each read of a command property creates a new Command that pushes a new modal
                // list page.
                return new Command(async () => await App.Current.MainPage.Navigation.PushModalAsync(new ListaEstruturaGeral()));
            }
        }

        /// <summary>
        /// As in the other three flag properties, the setter notifies bindings only on a real
        /// change, so assigning the current value raises nothing.
        /// </summary>
        public bool Hidden_Estrutura
        {
            get
            {
                return this.hidden_Estrutura;
            }

            set
            {
                if (hidden_Estrutura != value)
                {
                    hidden_Estrutura = value;
                    OnPropertyChanged("Hidden_Estrutura");
                }
            }
        }
        public bool Hidden_DadosServico
        {
            get
            {
                return this.hidden_DadosServico;
            }

            set
            {
                if (hidden_DadosServico != value)
                {
                    hidden_DadosServico = value;
                    OnPropertyChanged("Hidden_DadosServico");
                }
            }
        }
        public bool Hidden_Estoque
        {
            get
            {
                return this.hidden_Estoque;
            }

            set
            {
                if (hidden_Estoque != value)
                {
                    hidden_Estoque = value;
                    OnPropertyChanged("Hidden_Estoque");
                }
            }
        }
        public bool Hidden_Manutencao
        {
            get
            {
                return this.hidden_Manutencao;
            }

            set
            {
                if (hidden_Manutencao != value)
                {
                    hidden_Manutencao = value;
                    OnPropertyChanged("Hidden_Manutencao");
                }
            }
        }
        /// <summary>
        /// Each execution builds and pushes a fresh page instance, so repeated taps stack one modal
        /// page per tap, as with the other list commands.
        /// </summary>
        public ICommand ManutencaoCommand
        {
            get
            {
                return new Command(async () => await App.Current.MainPage.Navigation.PushModalAsync(new Portable.Views.Cadastro.Manutencao.ListaManutencao()));
            }
        }
      
        public ICommand EstoqueCommand 
        {
            get
            {
                return new Command(async () => await App.Current.MainPage.Navigation.PushModalAsync(new Portable.Views.Cadastro.Estoque.ListaMateriais()));
            }
        }
        public ICommand DadosServicoCommand
        {
            get
            {
                return new Command(async () => await App.Current.MainPage.Navigation.PushModalAsync(new Portable.Views.Cadastro.Ordem_Servico.ListaOS()));
            }
        }


        /// <summary>
        /// Opens the Parâmetros options; each label opens its list through its handler below.
        /// </summary>
        public ICommand ParametrosCommand
        {
            get
            {
                return new Command(() =>
                {
                    var opcoes = new System.Collections.Generic.List<object>();
                    // The tuple order sets the display order: Cliente, the two family texts, then
                    // Fornecedores/Fabricantes. The two family entries share one handler, which
                    // tells them apart by text.
                    foreach (var (texto, handler) in new (string, System.EventHandler)[] {
                        ("Cliente", ClienteButton_Clicked), (Util.TexFamiliaObj, FamiliaButton_Clicked),
                        (Util.TexFamiliaComp, FamiliaButton_Clicked), ("Fornecedores/Fabricantes", FornecedorButton_Clicked) })
                    {
                        // Labels take taps through a gesture recognizer, which passes the tapped
                        // label as the sender; the handlers cast it back to Label to read its
                        // text.
                        var label = new Label { Text = texto, FontSize = 17, Padding = new Thickness(10) };
                        var toque = new TapGestureRecognizer();
                        toque.Tapped += handler;
                        label.GestureRecognizers.Add(toque);
                        opcoes.Add(label);
                    }
                    // The pop-up is kept in the field so that whichever handler fires can set
                    // IsOpen to false on the same instance.
                    popupLayout = Util.RetornoPopup("Parâmetros", opcoes);
                    popupLayout.IsOpen = true;
                });
            }
        }

        /// <summary>
        /// Passes null to the base constructor. All panel state comes from the field initialisers,
        /// which have already run by this point.
        /// </summary>
        public PainelCadastroViewModel() : base(null )
        {
            
        }

        /// <summary>
        /// Shared handler for the two family buttons; the sender's Text chooses which list opens,
        /// so it must equal Util.TexFamiliaObj or Util.TexFamiliaComp exactly.
        /// </summary>
        private async void FamiliaButton_Clicked(object s, System.EventArgs a)
        {
            // The direct cast depends on this handler being attached only to the labels built in
            // ParametrosCommand.
            Label botao = (Label)s;

            if (botao.Text == Util.TexFamiliaObj)
            {
                // The pop-up is closed before the push is awaited, so it is already hidden when
                // the modal page appears.
                popupLayout.IsOpen = false;
                await App.Current.MainPage.Navigation.PushModalAsync(new Portable.Views.Cadastro.Parametros.FamiliaObjeto.ListaFamiliaObjeto());
            }

            // The two checks are independent rather than if/else, so a Text that matches neither
            // constant closes nothing and pushes nothing.
            if (botao.Text == Util.TexFamiliaComp)
            {
                popupLayout.IsOpen = false;
                await App.Current.MainPage.Navigation.PushModalAsync(new Portable.Views.Cadastro.Parametros.FamiliaComponente.ListaFamiliaComponente());
            }
        }

        private async void FornecedorButton_Clicked(object s, System.EventArgs a)
        {
            // The literal must match the label text set in ParametrosCommand; if only one of the
            // two strings is renamed, a tap on the label does nothing.
            if ((s as Label).Text == "Fornecedores/Fabricantes")
            {
                popupLayout.IsOpen = false;
                await App.Current.MainPage.Navigation.PushModalAsync(new Portable.Views.Cadastro.Parametros.Fornecedor.ListaFornecedor());
            }
        }

        private async void ClienteButton_Clicked(object s, System.EventArgs a)
        {
            // This follows the same rule: the check compares against the "Cliente" label text from
            // ParametrosCommand, so both strings must stay identical.
            if ((s as Label).Text == "Cliente")
            {
                popupLayout.IsOpen = false;
                await App.Current.MainPage.Navigation.PushModalAsync(new Portable.Views.Cadastro.Parametros.Cliente.ListaCliente());
            }
        }
    }
}
