/*
 * Backs a password-change form: the view binds to the current, new and confirmation passwords and
 * to a flag for logging out everywhere, and each change raises a property notification. The save
 * command runs Salvar, which checks connectivity and the fields, then sends the change through the
 * login SOAP service and shows the returned message. It then either clears the stored credentials,
 * ends the session and replaces the main page with a login page, or closes this modal. ShowIcon
 * doubles as a busy flag, so a tap during a running request does nothing.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Controls;
using Xamarin.Forms;
using JalleNex.Portable.Views.Home;
using Plugin.Connectivity;

namespace JalleNex.Portable.ViewModels.Home
{
    public class AlteraSenhaViewModel : BaseViewModel
    {
        public AlteraSenhaViewModel() : base(null)
        {
        }

        private string _senhaAtual;
        public string SenhaAtual
        {
            get
            {
                return _senhaAtual;
            }
            set
            {
                // Notification is raised only when the value really changes, so rebinding the same
                // text does not trigger redundant UI updates.
                if (_senhaAtual != value)
                {
                    _senhaAtual = value;
                    OnPropertyChanged(nameof(SenhaAtual));
                }
            }
        }

        private string _novaSenha;
        public string NovaSenha
        {
            get
            {
                return _novaSenha;
            }
            set
            {
                if (_novaSenha != value)
                {
                    _novaSenha = value;
                    OnPropertyChanged(nameof(NovaSenha));
                }
            }
        }

        private string _confirmaSenha;
        public string ConfirmaSenha
        {
            get
            {
                return _confirmaSenha;
            }
            set
            {
                if (_confirmaSenha != value)
                {
                    _confirmaSenha = value;
                    OnPropertyChanged(nameof(ConfirmaSenha));
                }
            }
        }

        private bool _Deslogartudo;
        public bool DeslogarTudo
        {
            get
            {
                return _Deslogartudo;
            }
            set
            {
                if (_Deslogartudo != value)
                {
                    _Deslogartudo = value;
                    OnPropertyChanged(nameof(DeslogarTudo));
                }
            }
        }

        /// <summary>
        /// Every read of this getter builds a new Command; each one runs Salvar, which catches its
        /// own exceptions.
        /// </summary>
        public ICommand SalvarCommand { get { return new Command(async () => await Salvar()); } }

        // Realiza a operação de Salvar Senha
        public async Task Salvar()
        {
            try
            {
                // While a request is in flight ShowIcon is true, and any further call returns
                // immediately without validating or sending anything.
                if (!ShowIcon)
                {
                    // Verifica Conexão com a Rede
                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        Util.RetornaMsg(App.MsgDispositivoOffline, 2, 3);
                        return;
                    }

                    // Verifica se a senha atual foi preenchida
                    if (string.IsNullOrEmpty(SenhaAtual) || string.IsNullOrWhiteSpace(SenhaAtual))
                    {
                        Util.RetornaMsg("Informe a senha atual.", 2, 3);
                        return;
                    }

                    // Verifica se a nova senha foi preenchida
                    if (string.IsNullOrEmpty(NovaSenha) || string.IsNullOrWhiteSpace(NovaSenha))
                    {
                        Util.RetornaMsg("Informe a nova senha", 2, 3);
                        return;
                    }

                    // Verifica se a senha de confirmação foi preenchida
                    if (string.IsNullOrEmpty(ConfirmaSenha) || string.IsNullOrWhiteSpace(ConfirmaSenha))
                    {
                        Util.RetornaMsg("Informe a senha de confirmação", 2, 3);
                        return;
                    }

                    // Valida se senha é igual
                    if (NovaSenha != ConfirmaSenha)
                    {
                        Util.RetornaMsg("Nova Senha não confere com a Confirmação da Senha", 2, 3);
                        return;
                    }

                    // The busy flag is set only after every check passes, so a failed validation
                    // leaves the form usable.
                    ShowIcon = true;

                    // The new password is passed before the current one; the returned text is
                    // shown unchanged and the next step follows without checking its content.
                    var msg = await App.LoginSoapService.AlteraSenha(NovaSenha, SenhaAtual, App.Dadosusuario.id_usuario, DeslogarTudo);

                    await Application.Current.MainPage.DisplayAlert("Atenção", msg, "OK");

                    // Caso configurado, desloga usuario 
                    if (DeslogarTudo)
                    {
                        // Remove dados de login 
                        App.CredentialsService.DeleteCredentials();
                        ((App)Application.Current).EncerrarSessao();
                        // A página de login substitui tudo (também este modal): não há o que fechar.
                        Application.Current.MainPage = new NavigationPage(new LoginPage());
                    }
                    else
                    {
                        // Closes this modal and returns to the page underneath it.
                        await Application.Current.MainPage.Navigation.PopModalAsync();
                    }

                    ShowIcon = false;
                }
            }
            catch (System.Exception error)
            {
                // Any failure in the service call, alert or navigation ends here; clearing the
                // busy flag lets the user try again.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + error.Message, 3, 3);
            }
        }

    }
}
