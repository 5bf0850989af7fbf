/*
 * Runs the sign-in screen. The login handler checks both entries, checks connectivity and calls
 * the SOAP login service. It then either shows a red message on messageLabel for the reply's erro
 * code or, on "ok", saves the credentials and starts the app session. msgErro is the single way
 * every failure path reports, caught exceptions included. Other handlers pre-fill the username,
 * open the password-recovery page and warn about a lost connection each time the page appears.
 */
using System;
using System.Threading.Tasks;
using Plugin.Connectivity;
using JalleNex.Portable.Models;
using JalleNex.Portable.Views.Outros;
using Xamarin.Forms;

namespace JalleNex.Portable.Views.Home
{
    public partial class LoginPage : ContentPage
    {
        public LoginPage()
        {
            InitializeComponent();
            // Both entries start as empty strings, so an untouched form is stopped by the username
            // check first.
            usernameEntry.Text = "";
            passwordEntry.Text = "";
        }
        private async void LoginCommand(object sender, EventArgs e)
        {
            try
            {
                // Whitespace-only input such as "   " counts as missing, and the username is
                // checked before the password, so only one alert shows per tap.
                if (String.IsNullOrEmpty(usernameEntry.Text) || String.IsNullOrWhiteSpace(usernameEntry.Text))
                {
                    await DisplayAlert("Atenção", "Informe seu Login.", "Cancelar");
                }
                else if (String.IsNullOrEmpty(passwordEntry.Text) || String.IsNullOrWhiteSpace(passwordEntry.Text))
                {
                    await DisplayAlert("Atenção", "Informe sua Senha.", "Cancelar");
                }
                else
                {
                    // The green waiting text stays only until a later msgErro call replaces it in
                    // red.
                    messageLabel.TextColor = Color.Green;
                    messageLabel.Text = "Aguarde, Carregando...";

                    var login = usernameEntry.Text;
                    var password = passwordEntry.Text;

                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        msgErro("Erro de conexão, dispositivo sem internet.");
                        return;
                    }

                    // Reached only after both fields hold non-whitespace text and the device
                    // reports a connection, so the service is never called with blank credentials.
                    var info = await App.LoginSoapService.Login_jallenex(login, password);

                    // A null reply, the literal string "null" in erro, or a missing nome_usuario
                    // all count as a failed sign-in before any erro code is examined.
                    if (info == null || info.erro == "null" || info.nome_usuario == null)
                    {
                        msgErro("Login ou senha incorretos...");
                    }
                    else if (info.erro == "ok")
                    {
                        // The typed login is stored on the reply object before it is saved and
                        // handed to the session.
                        info.login = login;

                        // Guarda sempre as credenciais deste login (também define App.Dadosusuario),
                        // marcando se a senha digitada é a App.SenhaMestre.
                        info.senha_mestre = password == App.SenhaMestre;
                        await App.CredentialsService.SaveCredentials(info);

                        // Credentials are saved before the session starts, so the saved data is
                        // already in place by the time IniciarSessao runs.
                        await ((App)Application.Current).IniciarSessao(info);
                    }
                    else if (info.erro == "naopossuisegmento")
                    {
                        msgErro("Login não está; vinculado a nenhum segmento...");
                    }
                    else if (info.erro == "UsuarioNaoCadastradoEmpresa")
                    {
                        msgErro("Login não esta cadastrado...");
                    }
                    else if (info.erro == "UsuarioDesativado")
                    {
                        msgErro("Login está desativado...");
                    }
                    else if (info.erro == "sempermissao")
                    {
                        msgErro("Login está sem permissão cadastrada no sistema...");
                    }
                    else if (info.erro == "dataexpirada")
                    {
                        msgErro("Login com data expirada...");
                    }
                    else
                    {
                        // Any erro value not matched above, including an empty one, gets the same
                        // generic wrong-credentials message.
                        msgErro("Login ou senha incorretos...");
                    }

                    login = null;
                    password = null;
                    info = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the service call, saving or session start end up here and are
                // shown as raw text in the label rather than as an alert.
                msgErro(ex.Message);
            }
        }

        /// <summary>
        /// Overwrites both colour and text, replacing any earlier waiting or error message.
        /// </summary>
        public void msgErro(string msg)
        {
            messageLabel.TextColor = Color.Red;
            messageLabel.Text = msg;
        }

        /// <summary>
        /// Fills only the username; the password entry is left as it is.
        /// </summary>
        public void setaLogin(String login)
        {
            usernameEntry.Text = login;
        }

        private void SenhaCommand(object sender, EventArgs e)
        {
            // Pushes the recovery page from the main thread, since navigation changes the UI.
            Device.BeginInvokeOnMainThread(async () => {
                // The recovery address is App.UrlPort followed by "/Account/Recuperar_senha",
                // opened in a WebsiteView titled "Recuperar Senha".
                await Navigation.PushAsync(new WebsiteView(App.UrlPort + "/Account/Recuperar_senha",
                    "Recuperar Senha"));
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so the navigation bar stays hidden when the user returns
            // from the recovery page.
            NavigationPage.SetHasNavigationBar(this, false);

            //mostrar a mensagem aviso que a conexão caiu
            if (!CrossConnectivity.Current.IsConnected)
            {
                // The alert is not awaited, so OnAppearing returns while it is still showing.
                DisplayAlert("Atenção", "Erro de conexão, dispositivo sem internet.", "Cancelar");
            }

        }
    }
}
