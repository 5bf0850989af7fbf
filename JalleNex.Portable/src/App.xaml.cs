using Newtonsoft.Json;
using SignaturePad;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Interfaces.WebService;
using JalleNex.Portable.Models;
using JalleNex.Portable.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]//Toda vez que comentar, fica mais lento o app
    public partial class App : Application
    {
        #region Properties
        public SignalHubService SignalHubService { get; private set; }
        private System.Threading.Timer _locationTimer;
        private bool _userDeclinedGps = false;

        private static bool IsDebug
        {
            get
            {
#if DEBUG
                return true;
#else
                return false;
#endif
            }
        }

        /// <summary>
        /// Endereço do servidor definido no aparelho (preferência "servidor"); quando definido,
        /// o portal, a API e o SignalR usam esse endereço.
        /// </summary>
        private static string Servidor => Preferences.Get("servidor", null);

        public static string UrlPort
        {
            get
            {
                if (Servidor != null)
                    return Servidor;
                if (!IsDebug)
                    return "https://portal.example";
                else
#if ANDROID
                  return "https://192.168.1.63:45455";
#else
                  return "https://192.168.1.63:45455";
#endif
            }
        }

        public static string UrlApi
        {
            get
            {
                if (Servidor != null)
                    return Servidor;
                if (!IsDebug)
                    return "https://api.portal.example";
                else
#if ANDROID
                  return "http://192.168.1.63:45456";
#else
                  return "http://192.168.1.63:45456";
#endif
            }
        }

        public static string UrlSignal
        {
            get
            {
                if (Servidor != null)
                    return Servidor + "/signalr";
                if(!IsDebug)
                    return "https://signalr.portal.example/signalr";
                else
#if ANDROID
                    return "http://192.168.1.63:8782/signalr";
#else
                    return "http://192.168.1.63:8782/signalr";
#endif
            }
        }

        public static ICredentialsService CredentialsService { get; set; }

        public static LoginInfo Dadosusuario { get; set; }

        /// <summary>
        /// The master password of the API, the one value ApiService sends when it asks for a token.
        /// </summary>
        public static string SenhaMestre => ApiService<AcessoApi>.SenhaMestre;

        public static string MsgDispositivoOffline = "Erro de conexão, dispositivo sem internet.";

        /// <summary>
        /// Page size of the paged lists.
        /// </summary>
        public static int limit = 20;

        public static ILoginService LoginSoapService
        {
            get
            {
                return GetService<ILoginService>(ref _loginSoapService);
            }
        }
        public static IOrdemServicoService OrdemServicoSoapService
        {
            get
            {
                return GetService<IOrdemServicoService>(ref _ordemServicoSoapService);
            }
        }
        public static IRotaService RotaSoapService
        {
            get
            {
                return GetService<IRotaService>(ref _rotaSoapService);
            }
        }
        public static IVendaService VendaSoapService
        {
            get
            {
                return GetService<IVendaService>(ref _vendaSoapService);
            }
        }
        public static IFinanceiroService FinanceiroSoapService
        {
            get
            {
                return GetService<IFinanceiroService>(ref _financeiroSoapService);
            }
        }
        public static IAtendimentoService AtendimentoSoapService
        {
            get
            {
                return GetService<IAtendimentoService>(ref _atendimentoSoapService);
            }
        }

        private static T GetService<T>(ref T field) where T : class
        {
            if (field == null)
                field = DependencyService.Get<T>();
            return field;
        }

        private static ILoginService _loginSoapService;
        private static IOrdemServicoService _ordemServicoSoapService;
        private static IRotaService _rotaSoapService;
        private static IVendaService _vendaSoapService;
        private static IFinanceiroService _financeiroSoapService;
        private static IAtendimentoService _atendimentoSoapService;

        #endregion

        #region Constructers
        public App()
        {
            try
            {
                InitializeComponent();

                var culture = new System.Globalization.CultureInfo("pt-BR");
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = culture;
                System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = culture;
                
                CredentialsService = new CredentialsService();

                MainPage = new NavigationPage(new Views.Home.LoginPage());
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion


        #region Override Methods
        protected async override void OnStart()
        {
            // Sessão guardada: entra direto, sem precisar de rede (modo offline)
            var dados = await CredentialsService.DoCredentialsExist();
            if (dados != null)
            {
                await IniciarSessao(dados);
            }
        }

        /// <summary>
        /// Passos depois do login (ou da sessão guardada): serviços, SignalR, Home e envio da localização.
        /// </summary>
        public async Task IniciarSessao(LoginInfo dados)
        {
            Dadosusuario = dados;

            RegistraPendencias();

            StartSignalR();

            AjustarStackTitleParaAndroidNovo();

            MainPage = new Views.Home.HomeInicio();

            await Task.Delay(200);

            await StartLocationUpdates();
        }

        /// <summary>
        /// Fim da sessão (sair, sessão encerrada): para o envio da localização e o SignalR do usuário.
        /// </summary>
        public void EncerrarSessao()
        {
            _locationTimer?.Dispose();
            _locationTimer = null;
            SignalHubService?.DisconnectAsync();
            SignalHubService = null;
        }

        protected override void OnSleep()
        {
            if (SignalHubService != null)
            {
                SignalHubService.DisconnectAsync();
            }
        }

        protected override void OnResume()
        {
            Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
            {
                // Tenta reconectar o SignalR
                if (SignalHubService != null && Dadosusuario != null)
                {
                    try
                    {
                        await SignalHubService.ConnectAsync(Dadosusuario.cpf);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine($"Erro ao reconectar SignalR no OnResume: {ex.Message}");
                    }
                }
            });
        }

        public void StartSignalR()
        {
            // Uma conexão por sessão: a anterior (outra empresa, outro login) é encerrada
            SignalHubService?.DisconnectAsync();
            SignalHubService = new SignalHubService();
        }

        public async Task<bool> StartLocationUpdates()
        {
            int intervaloEnvio = 2;
            _locationTimer?.Dispose();
            //Verifica se tem liberação do gps
            var permission = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            if (permission != PermissionStatus.Granted)
            {
                //Se tiver liberado começa a fazer o envio, caso contrario ele fica perguntando sempre que abre o app no foreground
                if (!_userDeclinedGps)
                {
                    //Solicita a liberação
                    var allow = await App.Current.MainPage.DisplayAlert("Ultima Milha", "Deseja enviar sua localização?", "Sim", "Não");
                    if (allow)
                    {
                        permission = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
                        if (permission == PermissionStatus.Granted)
                        {
                            _locationTimer = new System.Threading.Timer(async _ =>
                           {
                               await GetAndSendLocationAsync();
                           }, null, TimeSpan.Zero, TimeSpan.FromMinutes(intervaloEnvio));
                        }
                        else
                        {
                            _userDeclinedGps = true;
                        }
                    }
                }
            }
            else
            {
                _locationTimer = new System.Threading.Timer(async _ =>
               {
                   await GetAndSendLocationAsync();
               }, null, TimeSpan.Zero, TimeSpan.FromMinutes(intervaloEnvio));
            }

            return false;
        }

        private async Task GetAndSendLocationAsync()
        {
            try
            {
                var location = await GetLocationAsync();

                var qualidade = "Baixa";

                if (location == null)
                {
                    Preferences.Set("latitude", "0");
                    Preferences.Set("longitude", "0");
                    return;
                }
                else
                {
                    Preferences.Set("latitude", location.Latitude.ToString());
                    Preferences.Set("longitude", location.Longitude.ToString());
                }

                // Atualiza a localização via SignalR
                if (SignalHubService != null)
                {
                    if (!SignalHubService.IsConnected)
                    {
                        await SignalHubService.ConnectAsync(App.Dadosusuario.cpf);
                    }
                    else
                    {
                        // 🔥 Atualiza a qualidade do sinal
                        await SignalHubService.UpdateQualidadeAsync(qualidade);
                        await SignalHubService.UpdateLocationAsync(location.Latitude, location.Longitude);

                        System.Diagnostics.Debug.WriteLine($"Minha Localização do Timer: {location.Latitude}, {location.Longitude}");
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"Erro ao obter localização: {ex.Message}");
            }
        }

        private async Task<Location> GetLocationAsync()
        {
            try
            {
                // Try to get the last known location first
                var location = await Geolocation.GetLastKnownLocationAsync();

                if (location == null)
                {
                    // Request a new location if the last known is not available
                    var request = new GeolocationRequest(GeolocationAccuracy.Default, TimeSpan.FromSeconds(10));
                    location = await Geolocation.GetLocationAsync(request);
                }

                return location;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"Erro ao obter localização: {ex.Message}");
                return null;
            }
        }
        #endregion
        #region Methods

        public void RegistraPendencias()
        {
            try
            {
                RegisterRemoteDatabaseServices();

                DependencyService.Get<INotificationManager>().Initialize();

                RegisterLocalDatabaseServices();

                DependencyService.Register<ILocationService, LocationService>();
            }
            catch (Exception)
            {

                throw;
            }
        }
        public void RegisterLocalDatabaseServices()
        {
            try
            {
                var databasePath = DependencyService.Get<IFileService>().GetDatabasePath(string.Format("jallenex_{0}.db3", Dadosusuario.id_empresa));

                RegisterLocalDatabaseService<NotificacoesInfo>(databasePath);

                RegisterLocalDatabaseService<OSInfo>(databasePath);
                RegisterLocalDatabaseService<AtvOSInfo>(databasePath);
                RegisterLocalDatabaseService<RecursoOSInfo>(databasePath);
                RegisterLocalDatabaseService<ArtInfo>(databasePath);
                RegisterLocalDatabaseService<EspecialidadeOSInfo>(databasePath);
                RegisterLocalDatabaseService<InstrucaoOSInfo>(databasePath);
                RegisterLocalDatabaseService<OutrosCustosOSInfo>(databasePath);
                RegisterLocalDatabaseService<PendenciaOSInfo>(databasePath);
                RegisterLocalDatabaseService<MaoObraOSInfo>(databasePath);
                RegisterLocalDatabaseService<MaterialOSInfo>(databasePath);
                RegisterLocalDatabaseService<ParadaOSInfo>(databasePath);
                RegisterLocalDatabaseService<LoteInfo>(databasePath);
                RegisterLocalDatabaseService<LancamentoContadorInfo>(databasePath);

                RegisterLocalDatabaseService<AgendamentoInfo>(databasePath);
                RegisterLocalDatabaseService<AgendamentoOSInfo>(databasePath);

                RegisterLocalDatabaseService<AgendamentoSicronizacao>(databasePath);

                RegisterLocalDatabaseService<FuncionarioInfo>(databasePath);

                RegisterLocalDatabaseService<TipoServicoInfo>(databasePath);
                RegisterLocalDatabaseService<TipoFalhaInfo>(databasePath);
                RegisterLocalDatabaseService<InstrucaoTrabalhoInfo>(databasePath);
                RegisterLocalDatabaseService<EspecialidadeInfo>(databasePath);

                RegisterLocalDatabaseService<ClienteInfo>(databasePath);
                RegisterLocalDatabaseService<LocalizacaoInfo>(databasePath);
                RegisterLocalDatabaseService<ObjetoInfo>(databasePath);
                RegisterLocalDatabaseService<ComponenteInfo>(databasePath);
                RegisterLocalDatabaseService<PecaInfo>(databasePath);

                RegisterLocalDatabaseService<DefeitoInfo>(databasePath);
                RegisterLocalDatabaseService<CausaInfo>(databasePath);
                RegisterLocalDatabaseService<SolucaoInfo>(databasePath);
                RegisterLocalDatabaseService<RecursoInfo>(databasePath);
                RegisterLocalDatabaseService<ContaInfo>(databasePath);
                RegisterLocalDatabaseService<ContratoInfo>(databasePath);


                RegisterLocalDatabaseService<FormaPagamentoInfo>(databasePath);

                RegisterLocalDatabaseService<ContadorInfo>(databasePath);

                RegisterLocalDatabaseService<ItensOrcamentoRapidoInfo>(databasePath);
                RegisterLocalDatabaseService<OrcamentoRapidoInfo>(databasePath);

                RegisterLocalDatabaseService<AcessoApi>(databasePath);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void RegisterLocalDatabaseService<T>(string databasePath) where T : new()
        {
            DependencyService.RegisterSingleton<ILocalDatabaseService<T>>(new LocalDatabaseService<T>(databasePath));
        }

        private void RegisterRemoteDatabaseServices()
        {
            // Os serviços SOAP (ILoginService, IOrdemServicoService, IRotaService, IVendaService,
            // IFinanceiroService, IAtendimentoService) são registrados pelas implementações do
            // aparelho ([assembly: Dependency]); registrar a interface como implementação dela mesma
            // faria o DependencyService tentar instanciar a interface.
        }
        #endregion

        #region AjustesNovo

        public void AjustarStackTitleParaAndroidNovo()
        {

            if (Device.RuntimePlatform != Device.Android)
            {
                return; // Executa apenas no Android
            }

            // STACK TITLE novo - Ajuste do espaçamento superior
            if (Application.Current.Resources.TryGetValue("stack_title", out var objStackTitle))
            {
                if (objStackTitle is Style styleStackTitle)
                {
                    var marginSetter = styleStackTitle.Setters.OfType<Setter>().FirstOrDefault(s => s.Property == View.MarginProperty);

                    if (marginSetter != null)
                    {
                        if (DeviceInfo.Version.Major <= 14)
                        {
                            marginSetter.Value = new Thickness(0, 10, 10, 0);
                        }
                        else
                        {
                            marginSetter.Value = new Thickness(0, 45, 10, 0);
                        }
                    }
                }
            }

            // RODAPÉ HOME novo - Ajuste de margem inferior
            if (Application.Current.Resources.TryGetValue("rodape_home", out var objRodapeHome))
            {
                if (objRodapeHome is Style styleRodapeHome)
                {
                    var marginSetter = styleRodapeHome.Setters.OfType<Setter>().FirstOrDefault(s => s.Property == View.MarginProperty);

                    if (marginSetter != null)
                    {
                        if (DeviceInfo.Version.Major <= 14)
                        {
                            marginSetter.Value = new Thickness(0, 5, 0, 0);
                        }
                        else
                        {
                            marginSetter.Value = new Thickness(0, 0, 0, 42);
                        }
                    }
                }
            }

            // Botão Stack Centro novo - Superior
            if (Application.Current.Resources.TryGetValue("botao_stack", out var objBotaoStack))
            {
                if (objBotaoStack is Style styleBotaoStack)
                {
                    var marginSetter = styleBotaoStack.Setters.OfType<Setter>().FirstOrDefault(s => s.Property == View.MarginProperty);

                    if (marginSetter != null)
                    {
                        if (DeviceInfo.Version.Major <= 14)
                        {
                            marginSetter.Value = new Thickness(0, 5, 0, 0);
                        }
                        else
                        {
                            marginSetter.Value = new Thickness(0, 0, 0, 42);
                        }
                    }
                }
            }

            // Botão inferior no Rodapé novo (ex: Finalizar)
            if (Application.Current.Resources.TryGetValue("botao_salvar_filtrar", out var objBotaoInferior))
            {
                if (objBotaoInferior is Style styleBotaoInferior)
                {
                    var marginSetter = styleBotaoInferior.Setters.OfType<Setter>().FirstOrDefault(s => s.Property == View.MarginProperty);

                    if (marginSetter != null)
                    {
                        if (DeviceInfo.Version.Major <= 14)
                        {
                            marginSetter.Value = new Thickness(10, 10);
                        }
                        else
                        {
                            marginSetter.Value = new Thickness(10, 10, 10, 55); // Bottom com mais espaço
                        }
                    }
                }
            }
        }
        #endregion
    }
}
