/*
 * Drives the home screen. It holds the counters for schedules and service orders, a notification
 * flag, the version label and a carousel of shortcut items, and exposes commands that open modal
 * pages after checking the user's permission groups and the modal stack. The constructor resolves
 * the local storage services and the App's SignalR hub service, installs a static handler for
 * tapped notifications, and defaults the period filter to its first option. The first
 * CarregaDadosCommand runs CarregaDados, which registers the hub handlers and asks for the app
 * version when online and then calls AtualizaHome; later runs call AtualizaHome alone. Counts
 * arrive through the hub's "disparaAtualizacaoDashboard" push when online, or are computed from
 * the local schedule and O.S tables when offline, while the other hub pushes store notification
 * rows or end the session.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Atendimento;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.ViewModels.Ticket;
using JalleNex.Portable.Views.Atendimento;
using JalleNex.Portable.Views.Cadastro;
using JalleNex.Portable.Views.Home;
using JalleNex.Portable.Views.Orcamento;
using JalleNex.Portable.Views.OrdemServico;
using JalleNex.Portable.Views.Outros;
using JalleNex.Portable.Views.Ticket;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Home
{
    /// <summary>
    /// IsBusy, IsOffline and OnPropertyChanged are inherited from BaseViewModel, since none of them
    /// is declared in this class.
    /// </summary>
    public class HomeViewModel : BaseViewModel
    {
        /// <summary>
        /// Local notification rows. AtualizaHome reads them to set the badge flag, and the hub
        /// handlers and NotificaVersaoApp write or delete them.
        /// </summary>
        private readonly ILocalDatabaseService<NotificacoesInfo> _localDatabaseService;
        /// <summary>
        /// This table and the next two are read only by AtualizaMeusAtendimentoOffline to compute
        /// the counters without a connection.
        /// </summary>
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        private readonly ILocalDatabaseService<AgendamentoInfo> _localDatabaseServiceAgendamento;
        private readonly ILocalDatabaseService<FuncionarioInfo> _localDatabaseServiceFunc;
        private readonly INotificationManager _notificationManager;
        /// <summary>
        /// Taken from the running App instance rather than created here, so this view model works
        /// on the connection the App holds.
        /// </summary>
        private readonly SignalHubService _signalHubService;
        /// <summary>
        /// Static so that a later HomeViewModel can unsubscribe the handler an earlier instance
        /// installed before it adds its own.
        /// </summary>
        private static EventHandler notificacaoRecebida;
        /// <summary>
        /// Stays true until CarregaDados finishes without an exception. If that load throws, the
        /// catch runs before the assignment, so the next CarregaDadosCommand retries the full load.
        /// </summary>
        public bool inicio = true;
        /// <summary>
        /// Field initializers run before the constructor body and outside its try/catch, so
        /// App.Dadosusuario must already be set when the view model is built. "P" selects the
        /// client text, "F" the factory text, and any other value, null included, selects the unit
        /// text.
        /// </summary>
        private string textAtendimento = App.Dadosusuario.tipo_prestador == "P" ? "Lista de cliente para atendimento" :
                                            App.Dadosusuario.tipo_prestador == "F" ? "Lista de Fábrica para atendimento" : "Lista de Unidade para atendimento";
        /// <summary>
        /// Like the other wrapped properties here, the setter raises PropertyChanged only when the
        /// value differs, so re-assigning the same string triggers no binding update.
        /// </summary>
        public string TextAtendimento
        {
            get => textAtendimento;
            set
            {
                if (textAtendimento != value)
                {
                    textAtendimento = value;
                    OnPropertyChanged(nameof(TextAtendimento));
                }
            }
        }

        private string versao;
        /// <summary>
        /// Set once in the constructor as version plus "-" plus build. NotificaVersaoApp compares
        /// the whole string, so a local "1.4-27" matches only a server value of exactly "1.4-27".
        /// </summary>
        public string Versao
        {
            get => versao;
            set
            {
                if (versao != value)
                {
                    versao = value;
                    OnPropertyChanged(nameof(Versao));
                }
            }
        }

        private bool notificacao;
        /// <summary>
        /// Badge flag. AtualizaHome sets it true when at least one stored notification exists for
        /// the current user, and NotificaVersaoApp sets it true on a version mismatch.
        /// </summary>
        public bool Notificacao
        {
            get => notificacao;
            set
            {
                if (notificacao != value)
                {
                    notificacao = value;
                    OnPropertyChanged(nameof(Notificacao));
                }
            }
        }

        private string qtdatendimento = "0";
        /// <summary>
        /// Held as a string for binding and starts at "0". It is set from element 0 of the
        /// dashboard push, or from the offline schedule count.
        /// </summary>
        public string Qtdatendimento
        {
            get => qtdatendimento;
            set
            {
                if (qtdatendimento != value)
                {
                    qtdatendimento = value;
                    OnPropertyChanged(nameof(Qtdatendimento));
                }
            }
        }

        private string qtdos = "0";
        /// <summary>
        /// The O.S counter. It is set from element 1 of the dashboard push, or from the offline O.S
        /// count.
        /// </summary>
        public string Qtdos
        {
            get => qtdos;
            set
            {
                if (qtdos != value)
                {
                    qtdos = value;
                    OnPropertyChanged(nameof(Qtdos));
                }
            }
        }

        /// <summary>
        /// Built once by CreateItemsCollection during construction. The setter is private, so the
        /// bound view keeps that one collection.
        /// </summary>
        public ObservableCollection<DeslocamentoViewModel.CarouselItemViewModel> CarouselItems { get; private set; }
        /// <summary>
        /// Backing storage for SituacaoCollection. Assigning this lower-case property directly
        /// raises no change notification.
        /// </summary>
        public ObservableRangeCollection<ComboSituacao> situacaoCollection { get; set; } //Os - Situação
        public ObservableRangeCollection<ComboSituacao> SituacaoCollection
        {
            get { return situacaoCollection; }
            set
            {
                if (situacaoCollection != value)
                {
                    situacaoCollection = value;
                    OnPropertyChanged("SituacaoCollection");
                }
            }
        }
        /// <summary>
        /// Backing storage for SelectSituacao. Writing it directly skips both the notification and
        /// the IsBusy flag.
        /// </summary>
        public ComboSituacao selectSituacao { get; set; }
        /// <summary>
        /// The check compares references, so an equal but distinct ComboSituacao still counts as a
        /// change. Each change also sets IsBusy, which the CarregaDados finally block or the later
        /// branch of CarregaDadosCommand clears.
        /// </summary>
        public ComboSituacao SelectSituacao
        {
            get { return selectSituacao; }
            set
            {
                if ((object)selectSituacao != (object)value)
                {
                    selectSituacao = value;
                    OnPropertyChanged("SelectSituacao");
                    IsBusy = true;
                }
            }
        }
        /// <summary>
        /// Scratch list that CreateItemsCollection fills before copying it into CarouselItems.
        /// </summary>
        private readonly IList<DeslocamentoViewModel.CarouselItemViewModel> source;

        /// <summary>
        /// Any exception from the service lookups onward is caught and shown as an error message.
        /// The steps after the failing one are skipped, for example the filter options.
        /// </summary>
        public HomeViewModel()
        {
            try
            {
                _localDatabaseService = DependencyService.Get<ILocalDatabaseService<NotificacoesInfo>>();
                _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
                _localDatabaseServiceAgendamento = DependencyService.Get<ILocalDatabaseService<AgendamentoInfo>>();
                _localDatabaseServiceFunc = DependencyService.Get<ILocalDatabaseService<FuncionarioInfo>>();
                _notificationManager = DependencyService.Get<INotificationManager>();
                _signalHubService = ((App)Application.Current).SignalHubService;
                // After the hub reconnects, the handlers are registered again through this event.
                _signalHubService.ConnectionReestablished += RegisterNotificationHandlers;

                // This runs later, outside the constructor's try/catch. A non-numeric id part
                // makes Convert.ToInt32 throw inside the handler, and nothing here catches it.
                // Visit ids win over O.S ids when both are set.
                // One handler at a time: a new Home (company switch, new login) replaces the one of the previous Home.
                if (notificacaoRecebida != null)
                    _notificationManager.NotificationReceived -= notificacaoRecebida;
                // IdAtendimento is a semicolon-separated id list, so "12;15;" becomes [12, 15]
                // because empty entries are dropped. The list is then sent with the user's company
                // and segment to fetch the schedule details.
                notificacaoRecebida = async (sender, eventArgs) => {
                    var evtData = (NotificationEventArgs)eventArgs;
                    if (evtData.IdAtendimento != null)
                    {
                        // Skipped when a DeslocamentoAtendimento page is already on the modal
                        // stack, so repeated taps do not stack copies.
                        if (!Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(DeslocamentoAtendimento)))
                        {
                            List<int> idAtendimento = new List<int>();
                            foreach (var item in evtData.IdAtendimento.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                idAtendimento.Add(Convert.ToInt32(item));
                            }
                            List<AgendamentoInfo> lstAgendamento = await App.RotaSoapService.DetalhesAgendamento(0, 300,
                                App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, idAtendimento);
                            // Only the first returned schedule is opened.
                            AgendamentoInfo agendamento = lstAgendamento?.FirstOrDefault();
                            // A null result and an empty result both end here with a warning.
                            if (agendamento == null)
                            {
                                Util.RetornaMsg("Atendimento não encontrado.", 2);
                                return;
                            }

                            await Application.Current.MainPage.Navigation.PushModalAsync(new DeslocamentoAtendimento(agendamento), false);
                        }
                    }
                    else
                    if (evtData.IdOrdemServico != null)
                    {
                        // The O.S id is converted as a single number and not split, so a value
                        // holding several ids fails to convert.
                        if (!Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(ListaOSPage)))
                        {
                            OSInfo filtro = new OSInfo();
                            var lista = new List<int> { Convert.ToInt32(evtData.IdOrdemServico) };
                            await Application.Current.MainPage.Navigation.PushModalAsync(new ListaOSPage(filtro, lista, false, true, true), false);
                        }
                    }
                };
                _notificationManager.NotificationReceived += notificacaoRecebida;

                // AppInfo comes from Xamarin.Essentials, so version "1.4" with build "27" gives
                // "1.4-27".
                Versao = AppInfo.VersionString + "-" + AppInfo.BuildString;
                source = new List<DeslocamentoViewModel.CarouselItemViewModel>();
                // Must follow the assignment of source, because CreateItemsCollection adds into
                // that list.
                CreateItemsCollection();

                // The codes M, P and H are sent to the hub by AtualizaHome and mapped to date
                // windows by AtualizaMeusAtendimentoOffline.
                ObservableRangeCollection<ComboSituacao> comboSituacao = new ObservableRangeCollection<ComboSituacao>();
                comboSituacao.Add(new ComboSituacao { id_situacao = "M", descricao = "Próximo 30 dias" });
                comboSituacao.Add(new ComboSituacao { id_situacao = "P", descricao = "Próximo 07 dias" });
                comboSituacao.Add(new ComboSituacao { id_situacao = "H", descricao = "Para Hoje" });
                
                SituacaoCollection = comboSituacao;
                // The first option, "M", becomes the default. Going through the setter here also
                // sets IsBusy.
                SelectSituacao = SituacaoCollection.FirstOrDefault();
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
        }

        /// <summary>
        /// Called from CarregaDados when online and again on every ConnectionReestablished. Each
        /// call registers five handlers, keyed by hub event name.
        /// </summary>
        private void RegisterNotificationHandlers()
        {
            // msgArray[0] holds the O.S ids separated by semicolons, [1] an optional O.S number
            // and [2] an optional scheduled date text. With one element, the plural text counts
            // the ids, so "5;9;11" gives "3 O.S(s) foram alocadas para você."
            _signalHubService.RegisterNotificationHandler<string[]>("disparaNotificacaoOS", async (msgArray) =>
            {
                string idOrdemServico = msgArray[0];
                string dtServico = msgArray.Length > 1 ? msgArray[1] : null;
                string dtProgramada = msgArray.Length > 2 ? msgArray[2] : "";

                // The system notification is raised first, then the counters are refreshed, and
                // only then is the row stored.
                _notificationManager.SendNotificationOS(idOrdemServico, dtServico);
                await AtualizaHome();

                string titulo = dtServico != null ? "Nova O.S" : "Novas O.S(s)";
                string msg = dtServico != null ? $"O.S nº {dtServico} foi alocada para você em {dtProgramada}" :
                                                $"{idOrdemServico.Split(';').Length} O.S(s) foram alocadas para você.";
                // When TryParseExact fails it sets data to DateTime.MinValue, and that value, not
                // null, is stored whenever dtProgramada is non-empty. Only a missing third element
                // leaves data_cadastro null.
                DateTime data = new DateTime();
                if (dtProgramada != "") {
                    string format = "dd/MM/yyyy HH:mm";
                    DateTime.TryParseExact(dtProgramada, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out data);
                }
                // The row keeps the raw id string in id_itens and uses tipo "O", unico false.
                NotificacoesInfo notification = new NotificacoesInfo
                {
                    titulo = titulo,
                    descricao = msg,
                    cor = "#6f42c1",
                    data_cadastro = dtProgramada != "" ? data : (DateTime?)null,
                    unico = false,
                    tipo = "O",
                    id_usuario = App.Dadosusuario.id_usuario,
                    id_itens = idOrdemServico,
                };
                await _localDatabaseService.AddItem(notification);
                idOrdemServico = null;
                dtServico = null;
                dtProgramada = null;
            });

            // Unlike the O.S handler, element 1 is read without a length check, so this push needs
            // at least two elements. The description shows element 0, while id_itens stores
            // element 1.
            _signalHubService.RegisterNotificationHandler<string[]>("disparaNotificacaoAtendimento", async (msgArray) =>
            {
                string idAtendimento = msgArray[0];
                string dtServico = msgArray[1];
                string dtProgramada = msgArray.Length > 2 ? msgArray[2] : "";

                _notificationManager.SendNotificationAtendimento(idAtendimento, dtServico);
                await AtualizaHome();

                DateTime data = new DateTime();
                if (dtProgramada != "")
                {
                    string format = "dd/MM/yyyy HH:mm";
                    DateTime.TryParseExact(dtProgramada, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out data);
                }

                NotificacoesInfo notification = new NotificacoesInfo
                {
                    titulo = "Novo Atendimento",
                    descricao = $"{idAtendimento} foi agendando para você em {dtProgramada}.",
                    cor = "#F89406",
                    data_cadastro = dtProgramada != "" ? data : (DateTime?)null,
                    unico = false,
                    tipo = "A",
                    id_usuario = App.Dadosusuario.id_usuario,
                    id_itens = dtServico,
                };
                await _localDatabaseService.AddItem(notification);
                idAtendimento = null;
                dtServico = null;
                dtProgramada = null;
            });

            // The online path of AtualizaHome sets no counters itself. They arrive here as
            // strings, schedules in element 0 and O.S in element 1.
            _signalHubService.RegisterNotificationHandler<string[]>("disparaAtualizacaoDashboard", message =>
            {
                Qtdatendimento = message[0];
                Qtdos = message[1];
            });

            // Element 0 is the Android version and element 1 the iOS version, as NotificaVersaoApp
            // expects.
            _signalHubService.RegisterNotificationHandler<string[]>("disparaNoficacaoVersao", async (message) =>
            {
                await NotificaVersaoApp(message[0], message[1]);
            });
            //Servidor disparou o disconnect no Login/Senha do App
            _signalHubService.RegisterNotificationHandler<string>("disparaDisconnect", async (message) =>
            {
                if (message == "True")
                {
                    // The login is copied into the helper object before the credentials are
                    // deleted and the session is ended, so the login page can be prefilled
                    // afterwards.
                    var t = new who();
                    // The group is left and the connection closed only when the hub is connected
                    // and not already flagged Desconectar; otherwise only the credential and
                    // screen steps run.
                    if (_signalHubService != null && !_signalHubService.Desconectar && _signalHubService.hubConnection != null && _signalHubService.hubConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
                    {
                        await _signalHubService.InvokeHubMethod("RemoveConexaoGroup", App.Dadosusuario.id_usuario);
                        _signalHubService.DisconnectAsync();
                    }
                    t.login = App.Dadosusuario.login;
                    App.CredentialsService.DeleteCredentials();
                    // The page swap touches the UI, so it is posted to the main thread.
                    Device.BeginInvokeOnMainThread(t.atualizaTela);
                }
            });
        }
        /// <summary>
        /// Carries the login into the main-thread callback used by the disconnect handler.
        /// </summary>
        private class who
        {
            public string login { get; set; }
            /// <summary>
            /// The order matters: the session ends first, then MainPage is replaced by a new
            /// navigation root, and only then are the message and the login set on the page now
            /// shown.
            /// </summary>
            public void atualizaTela()
            {
                ((App)Application.Current).EncerrarSessao();
                var loginPage = new LoginPage();
                Application.Current.MainPage = new NavigationPage(loginPage);
                loginPage.msgErro("A sessão foi encerrada. Sessão foi iniciada em outro dispositivo");
                loginPage.setaLogin(login);
            }
        }

        /// <summary>
        /// Adds six shortcut items. Two of them take colors from the app resources "AzulClaroColor"
        /// and "Branco", and a missing key throws into the constructor's catch. Each command
        /// property builds a new Command on every read, so each item keeps the instance created
        /// here.
        /// </summary>
        private void CreateItemsCollection()
        {
            source.Add(new DeslocamentoViewModel.CarouselItemViewModel
            {
                IconSource = new FontImageSource { Glyph = "\uF029" },
                Titulo = "Ler QRCode",
                CorFundo = (Color)Application.Current.Resources["AzulClaroColor"],
                CorTexto = (Color)Application.Current.Resources["Branco"],
                ItemSelectedCommand = QrCodeCommand
            });

            source.Add(new DeslocamentoViewModel.CarouselItemViewModel
            {
                IconSource = new FontImageSource { Glyph = "\uF14A" },
                Titulo = "Assinar/Lote",
                ItemSelectedCommand = AssinarFecharCommand
            });

            source.Add(new DeslocamentoViewModel.CarouselItemViewModel
            {
                IconSource = new FontImageSource { Glyph = "\uF002" },
                Titulo = "Filtrar O.S",
                ItemSelectedCommand = FiltroOSFormCommand
            });

            source.Add(new DeslocamentoViewModel.CarouselItemViewModel
            {
                IconSource = new FontImageSource { Glyph = "\uF02D" },
                Titulo = "Nova O.S",
                CorFundo = (Color)Application.Current.Resources["AzulClaroColor"],
                CorTexto = (Color)Application.Current.Resources["Branco"],
                ItemSelectedCommand = FormOSCommand
            });

            source.Add(new DeslocamentoViewModel.CarouselItemViewModel
            {
                IconSource = new FontImageSource { Glyph = "\uF022" },
                Titulo = "Nova Solic.",
                ItemSelectedCommand = FormSolicitacaoCommand
            });

            source.Add(new DeslocamentoViewModel.CarouselItemViewModel
            {
                IconSource = new FontImageSource { Glyph = "\uF145" },
                Titulo = "Novo Ticket",
                ItemSelectedCommand = FormTicketCommand
            });

            CarouselItems = new ObservableCollection<DeslocamentoViewModel.CarouselItemViewModel>(source);
        }

        /// <summary>
        /// Hub handler registration and the version request happen only when the device reports a
        /// connection and the user is not in offline mode, but AtualizaHome runs in both cases.
        /// IsBusy is cleared in the finally block whether or not anything throws.
        /// </summary>
        private async Task CarregaDados()
        {
            try
            {
                if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected && !App.Dadosusuario.offline)
                {
                    RegisterNotificationHandlers();
                    await VeficaVersaoApp();
                }
                await AtualizaHome();
                inicio = false;
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
            finally { IsBusy = false; }
        }

        # region Commands
        /// <summary>
        /// Every command below is expression-bodied, so each read returns a new Command. This one
        /// first requires the "LerQRCODE" permission, then opens FormPermissao when
        /// Util.VerificarPermissao("C") returns true and the scanner otherwise.
        /// </summary>
        public ICommand QrCodeCommand => new Command(async () =>
        {
            try
            {
                if (!App.Dadosusuario.grupoPermissoes.Contains("LerQRCODE"))
                {
                    Util.RetornaMsg("Sem permissão de acesso.", 2);
                    return;
                }
                if (await Util.VerificarPermissao("C"))
                {
                    if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(FormPermissao)))
                    { return; }
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormPermissao("C"), false);
                }
                else
                {
                    if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(ScannerPage)))
                    { return; }
                    await Application.Current.MainPage.Navigation.PushModalAsync(new ScannerPage(), false);
                }
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
        });

        /// <summary>
        /// Like most commands here, it returns early when a page of the target type is already on
        /// the modal stack, which keeps a double tap from opening two copies.
        /// </summary>
        public ICommand ConfiguracaoCommand => new Command(async () =>
        {
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(PainelControle)))
            { return; }
            await Application.Current.MainPage.Navigation.PushModalAsync(new PainelControle());
        });

        public ICommand NotificacoesCommand => new Command(async () =>
        {
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(ListaNotificacoes)))
            { return; }
            await Application.Current.MainPage.Navigation.PushModalAsync(new ListaNotificacoes());
        });

        public ICommand CentraOfflineCommand => new Command(async () =>
        {
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(FormAtualizacaoInformacao)))
            { return; }
            await Application.Current.MainPage.Navigation.PushModalAsync(new FormAtualizacaoInformacao(), false);
        });

        /// <summary>
        /// A CommandParameter of "A" sets agendada to true and any other value sets it false; a
        /// null parameter throws on ToString. The period code comes from the current
        /// SelectSituacao.
        /// </summary>
        public ICommand ProgramacaoCommand => new Command(async (sender) =>
        {
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(ListaOSPage)))
            { return; }
            OSInfo filtro = new OSInfo();
            filtro.agendada = (sender.ToString() == "A") ? true : false;
            filtro.situacao_ordem_servico = SelectSituacao.id_situacao;
            Application.Current.MainPage.Navigation.PushModalAsync(new ListaOSPage(filtro, null, true, true, true), false);
        });

        /// <summary>
        /// Requires "AbaOrcamentos" in the user's permission groups before the modal check.
        /// </summary>
        public ICommand OrcamentoCommand => new Command(async () =>
        {
            if (!App.Dadosusuario.grupoPermissoes.Contains("AbaOrcamentos"))
            {
                Util.RetornaMsg("Sem permissão de acesso.", 2);
                return;
            }
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(ListaOrcamento)))
            { return; }
            await Application.Current.MainPage.Navigation.PushModalAsync(new ListaOrcamento(), false);
        });

        /// <summary>
        /// Requires the "Rota" permission and opens the calendar page.
        /// </summary>
        public ICommand AtendimentoCommand => new Command(async () =>
        {
            if (!App.Dadosusuario.grupoPermissoes.Contains("Rota"))
            {
                Util.RetornaMsg("Sem permissão de acesso.", 2);
                return;
            }
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(Calendario)))
            { return; }
            await Application.Current.MainPage.Navigation.PushModalAsync(new Calendario(), false);
        });

        /// <summary>
        /// Requires the "Atendimento" permission and opens the ticket list.
        /// </summary>
        public ICommand TicketCommand => new Command(async () =>
        {
            if (!App.Dadosusuario.grupoPermissoes.Contains("Atendimento"))
            {
                Util.RetornaMsg("Sem permissão de acesso.", 2);
                return;
            }
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(ListaTicket)))
            { return; }
            await Application.Current.MainPage.Navigation.PushModalAsync(new ListaTicket(), false);
        });

        public ICommand CadastroCommand => new Command(async () =>
        {
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(PainelCadastro)))
            { return; }
            await Application.Current.MainPage.Navigation.PushModalAsync(new PainelCadastro(), false);
        });

        /// <summary>
        /// int.TryParse accepts surrounding whitespace, so "  42 " filters on O.S 42. Text such as
        /// "12a", or a null Text, shows the invalid-number message instead.
        /// </summary>
        public ICommand FiltrarOSCommand => new Command<Entry>((Entry num_os) =>
        {
            try
            {
                if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(ListaOSPage)))
                { return; }
                int value;
                if (int.TryParse(num_os.Text, out value))
                {
                    OSInfo filtro = new OSInfo();
                    filtro.id_num_os = value;
                    ListaOSPage pg = new ListaOSPage(filtro, null, true, true, true);
                    Application.Current.MainPage.Navigation.PushModalAsync(pg, false);
                }
                else
                {
                    Util.RetornaMsg("Informe um nº O.S válido.", 2);
                }
            }
            catch (Exception) { throw; }
        });

        /// <summary>
        /// Requires "AssinarOSEmLote" and opens the batch sign/close form.
        /// </summary>
        public ICommand AssinarFecharCommand => new Command(() =>
        {
            try
            {
                if (!App.Dadosusuario.grupoPermissoes.Contains("AssinarOSEmLote"))
                {
                    Util.RetornaMsg("Sem permissão de acesso.", 2);
                    return;
                }
                if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(FormAssinarFecharDireto)))
                { return; }
                Application.Current.MainPage.Navigation.PushModalAsync(new FormAssinarFecharDireto(true, null), false);
            }
            catch (Exception) { throw; }
        });

        /// <summary>
        /// Opens the O.S filter form; this command has no permission check.
        /// </summary>
        public ICommand FiltroOSFormCommand => new Command(() =>
        {
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(FormFiltrarOS)))
            { return; }
            Application.Current.MainPage.Navigation.PushModalAsync(new FormFiltrarOS(null), false);
        });

        /// <summary>
        /// Requires "CriarSolicitacaoServico" and passes an empty OSInfo to the form.
        /// </summary>
        public ICommand FormSolicitacaoCommand => new Command(() =>
        {
            if (!App.Dadosusuario.grupoPermissoes.Contains("CriarSolicitacaoServico"))
            {
                Util.RetornaMsg("Sem permissão de acesso.", 2);
                return;
            }
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(FormSolicitacaoPage)))
            { return; }
            OSInfo filtro = new OSInfo();
            Application.Current.MainPage.Navigation.PushModalAsync(new FormSolicitacaoPage(filtro), false);
        });

        /// <summary>
        /// Requires "CriarOS" and passes an empty OSInfo to the form.
        /// </summary>
        public ICommand FormOSCommand => new Command(() =>
        {
            if (!App.Dadosusuario.grupoPermissoes.Contains("CriarOS"))
            {
                Util.RetornaMsg("Sem permissão de acesso.", 2);
                return;
            }
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(FormOrdemServicoPage)))
            { return; }
            OSInfo filtro = new OSInfo();
            Application.Current.MainPage.Navigation.PushModalAsync(new FormOrdemServicoPage(filtro), false);
        });

        /// <summary>
        /// Has no permission check and passes an empty AtendimentoInfo to the ticket form.
        /// </summary>
        public ICommand FormTicketCommand => new Command(() =>
        {
            if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(FormTicket)))
            { return; }
            AtendimentoInfo filtro = new AtendimentoInfo();
            Application.Current.MainPage.Navigation.PushModalAsync(new FormTicket(filtro), false);
        });

        /// <summary>
        /// The first run, or any run after a failed first load, does the full CarregaDados. Later
        /// runs only refresh the counters and clear IsBusy.
        /// </summary>
        public ICommand CarregaDadosCommand => new Command(async () =>
        {
            if (inicio)
            { 
                await CarregaDados(); 
            }
            else
            {
                await AtualizaHome();
                IsBusy = false;
            }
        });
        #endregion

        /// <summary>
        /// Waits 200 ms, sets the badge flag from the user's stored notifications, and then either
        /// asks the hub for the dashboard with user, company, segment, false and the period code,
        /// or computes the counters offline. Any exception, including one from a null
        /// SelectSituacao, becomes a warning message.
        /// </summary>
        public async Task AtualizaHome()
        {
            try
            {
                await Task.Delay(200);
                var notificacoes = await _localDatabaseService.GetAllItems(c => c.id_usuario == App.Dadosusuario.id_usuario);
                Notificacao = notificacoes.Count() > 0 ? true : false;

                if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected && !App.Dadosusuario.offline)
                {
                    await _signalHubService.InvokeHubMethod("RetornaInfoDashboard", App.Dadosusuario.id_usuario, App.Dadosusuario.id_empresa,
                        App.Dadosusuario.id_segmento, false, SelectSituacao.id_situacao);
                }
                else
                {
                    await AtualizaMeusAtendimentoOffline();
                }
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Atenção: " + ex.Message, 2);
            }
        }

        /// <summary>
        /// Needs a local FuncionarioInfo row for the current user; without one, the counters are
        /// left as they are and a message asks the user to download the records.
        /// </summary>
        private async Task AtualizaMeusAtendimentoOffline()
        {
            try
            {
                FuncionarioInfo funcionario = await _localDatabaseServiceFunc.GetFirstOrDefault(c => c.id_usuario == App.Dadosusuario.id_usuario);
                if (funcionario != null)
                {
                    // Situations treated as closed; O.S rows in these situations are excluded from
                    // the count.
                    var sit_os_concluida = OrdemServico.Funcoes.SituacaoOSFechas();

                    DateTime dataHoje = DateTime.Now.Date;
                    DateTime dataAmanha = dataHoje.AddDays(1);
                    DateTime dataProx7Dias = dataHoje.AddDays(8);
                    DateTime dataProx30Dias = dataHoje.AddDays(31);

                    // Schedules are narrowed to the user's segment and to this employee's user id
                    // before the date window applies.
                    var listaAtendimentoTemp = await _localDatabaseServiceAgendamento.GetAllItems(c => c.idSegmento == App.Dadosusuario.id_segmento && c.id_usuario == funcionario.id_usuario);

                    // "H" keeps today; "P" today through day D+7 (whole day); "M" the same with 30 days.
                    if (SelectSituacao.id_situacao == "H")
                    {
                        listaAtendimentoTemp = listaAtendimentoTemp.Where(c => (c.datahora_atendimento >= dataHoje) && (c.datahora_atendimento < dataAmanha)).ToList();
                    }
                    if (SelectSituacao.id_situacao == "P")
                    {
                        listaAtendimentoTemp = listaAtendimentoTemp.Where(c => (c.datahora_atendimento >= dataHoje) && (c.datahora_atendimento < dataProx7Dias)).ToList();

                    }
                    if (SelectSituacao.id_situacao == "M")
                    {
                        listaAtendimentoTemp = listaAtendimentoTemp.Where(c => (c.datahora_atendimento >= dataHoje) && (c.datahora_atendimento < dataProx30Dias)).ToList();

                    }

                    Qtdatendimento = listaAtendimentoTemp.Count > 0 ? $"{listaAtendimentoTemp.Count}" : "0";

                    Qtdos = "0";
                    // O.S are counted only when at least one schedule falls in the window.
                    // Otherwise Qtdos stays "0" even if local O.S rows exist.
                    if (listaAtendimentoTemp.Count > 0)
                    {
                        // The O.S rows are filtered by situation, then by the same window applied
                        // to data_programa_ordem_servico.
                        var lstOSLocal = await _localDatabaseServiceOS.GetAllItems(c => !sit_os_concluida.Contains(c.situacao_ordem_servico));
                        if (SelectSituacao.id_situacao == "H")
                        {
                            lstOSLocal = lstOSLocal.Where(c => (c.data_programa_ordem_servico >= dataHoje) && (c.data_programa_ordem_servico < dataAmanha)).ToList();
                        }
                        if (SelectSituacao.id_situacao == "P")
                        {
                            lstOSLocal = lstOSLocal.Where(c => (c.data_programa_ordem_servico >= dataHoje) && (c.data_programa_ordem_servico < dataProx7Dias)).ToList();

                        }
                        if (SelectSituacao.id_situacao == "M")
                        {
                            lstOSLocal = lstOSLocal.Where(c => (c.data_programa_ordem_servico >= dataHoje) && (c.data_programa_ordem_servico < dataProx30Dias)).ToList();

                        }
                        Qtdos = lstOSLocal.Count > 0 ? $"{lstOSLocal.Count}" : "0";

                    }
                }
                else
                {
                    Util.RetornaMsg("Atenção você precisa baixar os registros para poder usar o modo offline.", 2);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the user id to the hub method "RetornaVersaoAPP". Versions that the hub pushes on
        /// "disparaNoficacaoVersao" go to NotificaVersaoApp, and any exception here is swallowed.
        /// </summary>
        public async Task VeficaVersaoApp()
        {
            try
            {
                if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                {
                    _signalHubService.InvokeHubMethod("RetornaVersaoAPP", App.Dadosusuario.id_usuario);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The Android value is used on Android and the iOS value on every other platform. On a
        /// mismatch, at most one "Atualização" row is stored per user, but the system notification
        /// is shown on every push. On a match, all stored "Atualização" rows for the user are
        /// deleted.
        /// </summary>
        public async Task NotificaVersaoApp(string v_android, string v_ios)
        {
            try
            {
                string versao = Device.RuntimePlatform == Device.Android ? v_android : v_ios;
                var notificacoes = await _localDatabaseService.GetAllItems(c => c.id_usuario == App.Dadosusuario.id_usuario && c.titulo == "Atualização");

                if (versao != Versao)
                {
                    string tit = "Atualização"; string desc = "Aplicativo está com uma versão desatualizada. Favor realizar a atualização para a versão mais recente.";
                    if (notificacoes.Count <= 0)
                    {
                        NotificacoesInfo notification = new NotificacoesInfo
                        {
                            titulo = tit,
                            descricao = desc,
                            cor = "Red",
                            id_usuario = App.Dadosusuario.id_usuario,
                            unico = true,
                            tipo = "U"
                        };
                        await _localDatabaseService.AddItem(notification);
                    }
                    _notificationManager.ShowNotification(tit, desc);
                    Notificacao = true;
                    tit = null; desc = null;

                }
                else
                {
                    if (notificacoes.Count > 0)
                    {
                        foreach (var notificacao in notificacoes)
                        {
                            await _localDatabaseService.DeleteItem(notificacao.id_noficacao);
                        }
                    }
                }
                versao = null;
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }           
        }
        /// <summary>
        /// Does nothing before the first load completes. For example, when IsOffline is false and
        /// the App flag turns true, AtualizaHome takes the offline path and IsOffline then becomes
        /// true.
        /// </summary>
        public async Task UpdateOfflineStatus()
        {
            if (!inicio)
            {
                if (IsOffline != App.Dadosusuario.offline)
                {
                    await AtualizaHome();
                }
                IsOffline = App.Dadosusuario.offline;
            }
        }
    }
}
