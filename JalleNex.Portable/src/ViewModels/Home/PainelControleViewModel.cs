/*
 * Backs the control panel with header text taken from the current session and three commands. Two
 * of the commands open the company/segment page and the password form as modal pages; the third
 * logs out. The header values are computed once in the constructor from App.Dadosusuario and are
 * not refreshed afterwards. Logging out needs a network connection and a confirmation. It leaves
 * the SignalR group if the hub is connected, deletes the stored credentials, ends the session and
 * replaces the main page with a login page.
 */
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Home;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Home
{
    public class PainelControleViewModel : BaseViewModel
    {
        /// <summary>
        /// This is taken from the App when the view model is built; when it is null, logout skips
        /// the hub steps.
        /// </summary>
        private readonly SignalHubService _signalHubService;

        public string nomeEmpresa { get; set; }
        /// <summary>
        /// The setter raises a change notice on every assignment, even when the value has not
        /// changed.
        /// </summary>
        public string NomeEmpresa
        {
            get
            {
                return nomeEmpresa;
            }
            set
            {
                nomeEmpresa = value;
                OnPropertyChanged("NomeEmpresa");
            }
        }
        public string idsEmpSeg { get; set; }
        public string IdsEmpSeg
        {
            get
            {
                return idsEmpSeg;
            }
            set
            {
                idsEmpSeg = value;
                OnPropertyChanged("IdsEmpSeg");
            }
        }
        public string nomeUsuario { get; set; }
        public string NomeUsuario
        {
            get
            {
                return nomeUsuario;
            }
            set
            {
                nomeUsuario = value;
                OnPropertyChanged("NomeUsuario");
            }
        }
        public ICommand EmpresaSegmentoCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new Empresa_Segmento());
                });
            }
            
        }

        public ICommand AlterarSenhaCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormAlterarSenha());
                });
            }

        }

        public ICommand SairCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // Without a connection, logout is refused and nothing is cleared.
                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        Util.RetornaMsg("Você esta sem internet, então não conseguirá sair do aplicativo.", 2);
                    }
                    else
                    {
                        var result = await Application.Current.MainPage.DisplayAlert("Atenção", "Deseja fechar a JalleNex?", "Sim", "Não");
                        if (result)
                        {
                            // Leaving the group is only attempted while the hub connection is in
                            // the Connected state.
                            if(_signalHubService != null && !_signalHubService.Desconectar && _signalHubService.hubConnection != null && _signalHubService.hubConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
                            {
                                // The group removal is invoked while the connection is still in
                                // the Connected state, before the disconnect is started.
                                await _signalHubService.InvokeHubMethod("RemoveConexaoGroup", App.Dadosusuario.id_usuario);
                                _signalHubService.DisconnectAsync();
                            }                           

                            // The login is read before the credentials are deleted and the session
                            // is ended, so it can still be passed to the new login page
                            // afterwards.
                            var lembrarLogin = App.Dadosusuario.login;
                            App.CredentialsService.DeleteCredentials();
                            ((App)Application.Current).EncerrarSessao();

                            var loginPage = new LoginPage();
                            // Replacing MainPage drops the current navigation stack, including
                            // this panel.
                            Application.Current.MainPage = new NavigationPage(loginPage);
                            loginPage.setaLogin(lembrarLogin);
                        }
                    }
                    
                });
            }

        }

        

        public PainelControleViewModel()
        {
            _signalHubService = ((App)App.Current).SignalHubService;

            NomeEmpresa = $@"{App.Dadosusuario.nome_empresa} - {App.Dadosusuario.nome_segmento}";
            // Each id is left-padded to three digits: segment 7, company 12 and idsHasEmpSeg 105
            // give "007 - 012 - 105". Longer ids such as 1234 are kept whole, because PadLeft
            // never truncates.
            IdsEmpSeg = App.Dadosusuario.id_segmento.ToString().PadLeft(3, '0') + " - "
                      + App.Dadosusuario.id_empresa.ToString().PadLeft(3, '0') + " - "
                      + App.Dadosusuario.idsHasEmpSeg.ToString().PadLeft(3,'0');
            NomeUsuario = App.Dadosusuario.nome_usuario;

        }

    }
}
