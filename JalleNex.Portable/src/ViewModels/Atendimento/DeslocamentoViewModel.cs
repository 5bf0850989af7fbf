/*
 * Drives the screen for one scheduled visit: it turns the visit's semicolon-separated O.S ids into
 * integers, exposes bindable text and progress flags, and runs the commands the page invokes.
 * Location actions go through ILocationService. Informing the displacement saves one "D" point and
 * starts a 15-second timer that keeps sending positions. Confirming check-in or check-out stops
 * that timer through the shared stopTimer flag before saving "I" or "O". Downloading pulls
 * registries and the visit's orders and then offers an offline or online order list, while sending
 * uploads the stored orders and images and clears their alterado flag; both need CarregaDados to
 * have filled Ids_os first.
 */
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Home;
using JalleNex.Portable.Views.Outros;
using JalleNex.Portable.Views.OrdemServico;
using Syncfusion.XForms.PopupLayout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Atendimento
{
    public partial class DeslocamentoViewModel : BaseViewModel
    {
        /// <summary>
        /// Set only by PararTemporizador and never reset here, so once a check-in or check-out has
        /// been confirmed, any displacement timer started later ends on its first tick without
        /// sending.
        /// </summary>
        private bool stopTimer;
        readonly ILocalDatabaseService<OSInfo> _localDatabaseService;
        readonly ILocationService _locationService;
        private SfPopupLayout _popupLayout;
        /// <summary>
        /// Starts true. baixar_os and enviar_os set it while working, and their finally blocks
        /// always return it to false.
        /// </summary>
        bool processando = true;
        /// <summary>
        /// A percentage held as text, written by baixar_os; for example, 2 of 4 orders gives "50".
        /// </summary>
        string percentual = "0";
        bool osagendamento;
        private string textoAtendimento;
        private bool visivelProgresso;
        private string _titulo = "Check-in";
        private string textoPercentual;
        /// <summary>
        /// Stays empty until CarregaDados runs, so the O.S commands find no orders before the first
        /// load.
        /// </summary>
        private List<int> ids_os = new List<int>();
        /// <summary>
        /// After the first load, Agendamento.prioridade and status hold the mapped text, so these
        /// two fields are the only copy of the original codes.
        /// </summary>
        private readonly string prioridadeCodigo;
        private readonly string statusCodigo;
        /// <summary>
        /// Like every property below, the setter raises PropertyChanged only when the new value
        /// differs from the stored one.
        /// </summary>
        public bool Osagendamento
        {
            get => osagendamento;
            set
            {
                if (osagendamento != value)
                {
                    osagendamento = value;
                    OnPropertyChanged("Osagendamento");
                }
            }
        }

        public string TextoAtendimento
        {
            get => textoAtendimento;
            set
            {
                if (textoAtendimento != value)
                {
                    textoAtendimento = value;
                    OnPropertyChanged("TextoAtendimento");
                }
            }
        }

        public bool VisivelProgresso
        {
            get => visivelProgresso;
            set
            {
                if (visivelProgresso != value)
                {
                    visivelProgresso = value;
                    OnPropertyChanged("VisivelProgresso");
                }
            }
        }

        public bool Processando
        {
            get => processando;
            set
            {
                if (processando != value)
                {
                    processando = value;
                    OnPropertyChanged("Processando");
                }
            }
        }

        public string Percentual
        {
            get => percentual;
            set
            {
                if (percentual != value)
                {
                    percentual = value;
                    OnPropertyChanged("Percentual");
                }
            }
        }
        public string TextoPercentual
        {
            get => textoPercentual;
            set
            {
                if (textoPercentual != value)
                {
                    textoPercentual = value;
                    OnPropertyChanged("TextoPercentual");
                }
            }
        }
        /// <summary>
        /// Holds either "Check-in" or "Check-out". informa_checkinCheckout reads it to choose the
        /// action code. The constructor writes _titulo directly, so that first value raises no
        /// notification.
        /// </summary>
        public string Titulo
        {
            get => _titulo;
            set
            {
                if (_titulo != value)
                {
                    _titulo = value;
                    OnPropertyChanged("Titulo");
                }
            }
        }
        /// <summary>
        /// Agendamento wraps this auto-property. Writing agendamento directly raises no
        /// notification, and CarregaDados reads idsOS through it.
        /// </summary>
        public AgendamentoInfo agendamento { get; set; }
        public AgendamentoInfo Agendamento
        {
            get => agendamento;
            set
            {
                if (agendamento != value)
                {
                    agendamento = value;
                    OnPropertyChanged("Agendamento");
                }
            }
        }
        /// <summary>
        /// The setter compares list references, so assigning a new list always notifies even when
        /// it holds the same ids.
        /// </summary>
        public List<int> Ids_os
        {
            get => ids_os;
            set
            {
                if (ids_os != value)
                {
                    ids_os = value;
                    OnPropertyChanged("Ids_os");
                }
            }
        }
        public IList<CarouselItemViewModel> source { get; }
        /// <summary>
        /// informa_checkinCheckout finds the entry whose Titulo matches the current one and swaps
        /// it in place after a check-in.
        /// </summary>
        public ObservableRangeCollection<CarouselItemViewModel> CarouselItems { get; }

        /// <summary>
        /// The item is stored by reference, so the text written into codigo_agendamento below is
        /// also visible to whoever passed it in.
        /// </summary>
        public DeslocamentoViewModel(AgendamentoInfo item) :base(null)
        {
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            // For example, totalOS 3 and code 120 become "Escolha uma ação para a(s) 3 Ordem de
            // Serviço código 120 deste Atendimento."
            item.codigo_agendamento = string.Format("Escolha uma ação para a(s) {0} Ordem de Serviço código {1} deste Atendimento.", item.totalOS, item.codigo_agendamento);
            Agendamento = item;
            // Codes as they came from the schedule; CarregaDados maps them to text on every refresh.
            prioridadeCodigo = item.prioridade;
            statusCodigo = item.status;
            // A visit already checked in offers the check-out.
            _titulo = item.tipo_check_in == "I" ? "Check-out" : "Check-in";
            // A visit counts as scheduled only when its id is positive; this also picks the label
            // on the next line.
            Osagendamento = item.id_agendamento > 0;
            TextoAtendimento = item.id_agendamento > 0 ? "Atendimento" : "Data/Hora Programada";
            _popupLayout = new SfPopupLayout();
            _locationService = new LocationService();

            source = new List<CarouselItemViewModel>();
            CarouselItems = new ObservableRangeCollection<CarouselItemViewModel>();

            // Stays busy until CarregaDados reaches its finally block.
            IsBusy = true;
        }

        #region Comandos      
        /// <summary>
        /// Each read of these properties builds a new Command.
        /// </summary>
        public ICommand LancamentoOSCommand => new Command(() => LancamentoOS());
        public ICommand BaixarOSCommand => new Command(async () =>await baixar_os());
        public ICommand EnviarOSCommand => new Command(async () => await enviar_os());

        public ICommand AbreGPSCommand => new Command(async () => await abre_gps());
        public ICommand InformarDeslocamentoCommand => new Command(async () => await informar_deslocamento());
        public ICommand InformarCheckCheckoutCommand => new Command(async () => await informa_checkinCheckout());
        public ICommand AssinarFecharCommand => new Command(() =>
        {
            try
            {
                // The user needs the "AssinarOSEmLote" entry in their permission group list;
                // otherwise only a warning is shown.
                if (!App.Dadosusuario.grupoPermissoes.Contains("AssinarOSEmLote"))
                {
                    Util.RetornaMsg("Sem permissão de acesso.", 2, 3);
                    return;
                }

                // Opens the batch sign-and-close form with every O.S id of the visit; when none
                // are loaded, a message is shown instead.
                if (Ids_os.Count() > 0 && Ids_os != null)
                    Application.Current.MainPage.Navigation.PushModalAsync(new FormAssinarFecharDireto(false, Ids_os));
                else Util.RetornaMsg("Nenhuma da O.S selecionada.", 2, 3);
            }
            catch (Exception)
            {
                throw;
            }
        });
        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());
        #endregion

        #region Métodos Async
        private async Task CarregaDados()
        {
            try
            {
                // The method goes on after this warning, because the steps below use only data
                // already held in Agendamento.
                if (!CrossConnectivity.Current.IsConnected)
                {
                    Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 2, 3);
                }

                List<int> idos = new List<int>();
                // Empty pieces are dropped, so "12;15;" yields 12 and 15. A non-numeric or missing
                // list throws, and the catch below reports it.
                foreach (var ro in agendamento.idsOS.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    idos.Add(Convert.ToInt32(ro));
                }
                Ids_os = idos;
 
                // The total is recounted from the parsed ids rather than taken from the schedule.
                Agendamento.totalOS = idos.Count;
                Agendamento.prioridade = Funcoes.Prioridade(prioridadeCodigo);

                Agendamento.status = Funcoes.Status(statusCodigo);
                // AgendamentoInfo raises no change notification, so the page rereads it here.
                OnPropertyChanged("Agendamento");
            }
            catch (Exception ex)
            {
                // Busy is cleared here and again in finally, so the page never stays busy after a
                // failure.
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message + ".", 3, 3);
            }
            finally
            {
                if (IsBusy) IsBusy = false;
            }
        }
        public async Task informar_deslocamento()
        {
            try
            {
                if (await Application.Current.MainPage.DisplayAlert("Atenção", "Deseja informar seu deslocamento?", "SIM", "NÃO"))
                {
                    // Nothing happens, and no message is shown, when the permission is refused or
                    // no position is returned.
                    if (await _locationService.CheckAndRequestLocationPermission())
                    {
                        Location location = await _locationService.GetLocation();

                        if (location != null)
                        {
                            double latitude = location.Latitude;
                            double longitude = location.Longitude;

                            // "D" marks a displacement point. This first save is sent right away,
                            // before any timer tick.
                            if (await _locationService.SalvaDeslocamentoChekinChekout(Agendamento.id_agendamento, "D", Agendamento.id_agendamento_sicronizacao, latitude, longitude))
                            {
                                // Repeats every 15 seconds until PararTemporizador sets stopTimer,
                                // which happens when a check-in or check-out is confirmed. Each
                                // tick reads the current position and sends it with action "D".
                                // The timer starts only if the first save succeeded.
                                Device.StartTimer(TimeSpan.FromSeconds(15), () =>
                                {
                                    if (stopTimer)
                                        return false;
                                    // The task is discarded. EnviaDeslocamentoAtual catches its
                                    // own errors, so a failing tick shows a message and the timer
                                    // keeps running.
                                    _ = EnviaDeslocamentoAtual();
                                    return true;
                                });
                            }
                            else Util.RetornaMsg("Erro ao Informar o Deslocamento.", 3, 3);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message + ".", 3, 3);
            }
        }
        private async Task informa_checkinCheckout()
        {
            try
            {
                if (await Application.Current.MainPage.DisplayAlert("Atenção", "Deseja informar o " + Titulo + "?", "SIM", "NÃO"))
                {
                    // The timer is stopped as soon as the user confirms, even if the permission,
                    // the position or the save below then fails.
                    PararTemporizador();
                    if (await _locationService.CheckAndRequestLocationPermission())
                    {
                        Location location = await _locationService.GetLocation();

                        if (location != null)
                        {
                            double latitude = location.Latitude;
                            double longitude = location.Longitude;
                            // Titulo decides the code: "Check-in" sends "I", and anything else
                            // sends "O".
                            string acao = Titulo == "Check-in" ? "I" : "O";

                            if (!await _locationService.SalvaDeslocamentoChekinChekout(Agendamento.id_agendamento, acao, Agendamento.id_agendamento_sicronizacao, latitude, longitude))
                                Util.RetornaMsg("Erro ao Informar " + Titulo + ".", 3, 3);
                            else
                            {
                                Util.RetornaMsg(Titulo + " infomado com sucesso.", 1, 3);

                                // Once check-in succeeds, Titulo (and the carousel entry, when
                                // there is one) switch to "Check-out". A later run of this method
                                // then sends "O" instead of "I". Nothing switches them back after a
                                // check-out.
                                if (Titulo != "Check-out")
                                {
                                    // CarouselItemViewModel raises no change notifications, so the
                                    // entry is removed and inserted again at the same index to
                                    // make the collection notify the carousel.
                                    var tr = CarouselItems.FirstOrDefault(x => x.Titulo == Titulo);
                                    if (tr != null)
                                    {
                                        var rn = new CarouselItemViewModel();
                                        rn = tr;
                                        rn.Titulo = "Check-out";
                                        rn.IconSource = new FontImageSource { Glyph = "\uF560" };
                                        var index = CarouselItems.IndexOf(tr);
                                        CarouselItems.Remove(tr);
                                        CarouselItems.Insert(index, rn);
                                        OnPropertyChanged("CarouselItems");
                                    }
                                    Titulo = "Check-out";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message + ".", 3, 3);
            }
        }
        private async Task baixar_os()
        {
            try
            {
                // Opens the permission form when VerificarPermissao returns true for "R".
                if (await Util.VerificarPermissao("R"))
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormPermissao("R"));

                VisivelProgresso = true;
                Processando = true;
                TextoPercentual = "Aguarde Baixando Cadastros...";

                // Registries are downloaded before the orders are requested.
                var rota = new ManipulaDatabaseServices();
                await rota.BaixarCadastro();

                TextoPercentual = "Aguarde Processando...";

                // The SOAP call takes arrays, so the single visit id is wrapped in a one-element
                // array next to every O.S id.
                int[] idsAg = new int[] { Agendamento.id_agendamento };
                var osBaixadas = await App.RotaSoapService.DownloadOSAgendamento(Ids_os.ToArray(), idsAg, App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento);
                Processando = false;
                if (osBaixadas.Count() > 0)
                {
                    int cont = 1;
                    
                    // Results that carry a visit are stored through BaixarAgendamento first. Then
                    // only entries with a positive O.S id and no visit are stored as orders.
                    foreach (TabelaOSInfo age in osBaixadas.Where(c => c.agendamento != null))
                    {
                        await rota.BaixarAgendamento(age.agendamento);
                    }
                    foreach (TabelaOSInfo per in osBaixadas.Where(c => c.id_ordem_servico > 0 && c.agendamento == null))
                    {
                        await rota.BaixarOS(per);
                        TextoPercentual = "Aguarde Baixando O.S:  " + cont + " / " + Ids_os.Count;
                        // Progress is measured against Ids_os.Count. With 4 ids, the second stored
                        // order gives 2 / 4 * 100 = "50".
                        Percentual = (((double)cont / (double)Ids_os.Count) * 100).ToString();
                        cont = cont + 1;
                    }

                    VisivelProgresso = false;
                    Processando = false;

                    // The offline/online popup is offered only when the download returned
                    // something.
                    LancamentoOS();
                }
                else
                    Util.RetornaMsg("Nenhum registro encontrado.", 2, 3);

                rota = null;
                osBaixadas = null;
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message + ".", 3, 3);
            }
            finally
            {
                VisivelProgresso = false;
                Processando = false;
            }
        }
        private async Task enviar_os()
        {
            try
            {
                // Unlike the download, sending stops here whenever the permission form is shown.
                if (await Util.VerificarPermissao("R"))
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new Views.Home.FormPermissao("R"));
                    return;
                }

                List<OSInfo> os = await _localDatabaseService.GetAllItems();
                // Only the locally stored orders whose id belongs to this visit are sent.
                os = os.Where(c => Ids_os.Contains(c.id_ordem_servico)).ToList();

                if (os.Count > 0)
                {
                    VisivelProgresso = true;
                    Processando = true;
                    TextoPercentual = "Aguarde Enviado O.S";

                    var rota = new ManipulaDatabaseServices();

                    List<TabelaOSInfo> lista_OSenv = new List<TabelaOSInfo>();

                    foreach (var item in os)
                    {
                        // The same lista_OSenv is handed to every EnviarOS call and then uploaded
                        // as a whole in one request.
                        await rota.EnviarOS(lista_OSenv, item);
                    }

                    string retorno = await App.RotaSoapService.UploadOSRota(lista_OSenv, App.Dadosusuario.id_empresa, App.Dadosusuario.id_usuario);
                    // Only the exact reply "ok" counts as success. Any other reply is shown as the
                    // error, and null falls back to a generic message.
                    if (retorno != "ok")
                    {
                        Util.RetornaMsg(retorno ?? "Erro ao enviar as O.S.", 3, 3);
                        return;
                    }

                    var listOSenv = os.Select(c => c.id_ordem_servico).ToList();

                    TextoPercentual = "Aguarde Enviado Imagens";
                    // Images are sent for the same order ids whose data the server just accepted.
                    await DependencyService.Get<IFileService>().EnviaMultiArquivoAWS(App.Dadosusuario.id_empresa, listOSenv, null, null);

                    // Orders are marked unchanged only after the server accepted the data and the
                    // image upload completed. A failure in either leaves alterado set, so the same
                    // orders are picked up on the next send.
                    foreach (OSInfo os_ in os)
                    {
                        os_.alterado = false;
                        await _localDatabaseService.UpdateItem(os_);
                    }
                    // After the local update, the server is told that this visit's orders were
                    // sent, with code "E".
                    await App.RotaSoapService.ConfirmaBaixarEnviarOSAgendamento(App.Dadosusuario.id_empresa, App.Dadosusuario.id_usuario, Agendamento.id_agendamento, "E");

                    VisivelProgresso = false;
                    Processando = false;
                    Util.RetornaMsg("Enviado com sucesso.", 1, 3);

                    rota = null;
                    lista_OSenv = null;
                }
                else
                    Util.RetornaMsg("Nenhum registro encontrado.", 2, 3);

                os = null;
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message + ".", 3, 3);
            }
            finally
            {
                VisivelProgresso = false;
                Processando = false;
            }
        }

        private async Task abre_gps()
        {
            try
            {
                #region Abre o mapa com as coordenadas acima
                // Both map links need a network connection, so the method returns before launching
                // anything when there is none.
                if (!CrossConnectivity.Current.IsConnected)
                {
                    Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 3, 3);
                    return;
                }

                // iOS opens a maps.apple.com search and Android a geo: URI whose q parameter
                // searches for the address; other platforms open nothing.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    await Launcher.OpenAsync($"http://maps.apple.com/?q={Agendamento.endereco_atendimento}");
                }
                if (Device.RuntimePlatform == Device.Android)
                {
                    await Launcher.OpenAsync($"geo:0,0?q={Agendamento.endereco_atendimento}");
                }
                #endregion
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message + ".", 3, 3);
            }
        }

        /// <summary>
        /// Runs on each timer tick. It reads the position again every time, and a null position
        /// skips that tick without a message.
        /// </summary>
        private async Task EnviaDeslocamentoAtual()
        {
            try
            {
                Location location = await _locationService.GetLocation();
                if (location != null)
                    await _locationService.SalvaDeslocamentoChekinChekout(Agendamento.id_agendamento, "D", Agendamento.id_agendamento_sicronizacao, location.Latitude, location.Longitude);
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message + ".", 3, 3);
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Takes effect at the timer's next tick, which then returns false and ends the timer; a
        /// send already in progress still finishes.
        /// </summary>
        void PararTemporizador()
        {
            stopTimer = true;
        }

        /// <summary>
        /// Asks whether the visit's O.S list opens offline (the downloaded O.S) or online.
        /// </summary>
        private void LancamentoOS()
        {
            try
            {
                // The two buttons differ only in the offline flag their handlers set.
                Button btnOffline = new Button { Text = "Offline", FontAttributes = FontAttributes.Bold };
                btnOffline.Clicked += ListaOSOffline_Clicked;

                Button btnOnline = new Button { Text = "Online", FontAttributes = FontAttributes.Bold };
                btnOnline.Clicked += ListaOSOnline_Clicked;

                // Replaces _popupLayout, so the click handlers close the popup that is currently
                // shown.
                _popupLayout = Util.RetornoPopup("Lista de O.S", new List<object> { btnOffline, btnOnline });
                _popupLayout.Show();
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message + ".", 3, 3);
            }
        }

        /// <summary>
        /// Marks the user session as offline before opening the list of this visit's O.S with an
        /// empty OSInfo.
        /// </summary>
        private async void ListaOSOffline_Clicked(object sender, EventArgs e)
        {
            OSInfo os = new OSInfo();
            App.Dadosusuario.offline = true;
            _popupLayout.IsOpen = false;
            await Application.Current.MainPage.Navigation.PushModalAsync(new ListaOSPage(os, Ids_os, false, true, true));
        }

        private async void ListaOSOnline_Clicked(object sender, EventArgs e)
        {
            OSInfo os = new OSInfo();
            // Same navigation as the offline handler, but with the global offline flag cleared.
            App.Dadosusuario.offline = false;
            _popupLayout.IsOpen = false;
            await Application.Current.MainPage.Navigation.PushModalAsync(new ListaOSPage(os, Ids_os, false, true, true));
        }
        #endregion

        /// <summary>
        /// A plain data holder without change notification, which is why informa_checkinCheckout
        /// replaces its entry in the collection instead of relying on the property change.
        /// </summary>
        public class CarouselItemViewModel
        {
            public FontImageSource IconSource { get; set; }
            public string Titulo { get; set; }
            /// <summary>
            /// Both default colors are read from the application resources whenever an item is
            /// created, so creating one fails if either key is missing.
            /// </summary>
            public Color CorFundo { get; set; } = (Color)Application.Current.Resources["CinzaClaroColor"];
            public Color CorTexto { get; set; } = (Color)Application.Current.Resources["TitleColor"];
            public ICommand ItemSelectedCommand { get; set; }
        }
    }
}
