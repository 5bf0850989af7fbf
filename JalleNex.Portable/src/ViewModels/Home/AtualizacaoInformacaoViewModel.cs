/*
 * Keeps counters of service orders (O.S) and drives their download, offline opening and upload;
 * the counters are orders stored locally, orders waiting on the server, and local orders marked as
 * changed. CarregaDados fills the counters. Online, it also keeps the order and scheduling ids
 * returned by BuscaOSAgendamento in Ids_os and Ids_Agendmaneto, which opcaoDownload later passes
 * to DownloadOSAgendamento. AcaoCommand opens a popup through showOpcoes, and its action button
 * runs opcaoDownload, opcaoAposDownload or opcaoEnviar. The offline flag lives in
 * App.Dadosusuario, is saved through the credentials service and is mirrored by IsOffline and
 * ModoOffline; inicio blocks UpdateOfflineStatus until a first load succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Home;
using JalleNex.Portable.Models;
using JalleNex.Portable.Views.OrdemServico;
using Syncfusion.XForms.PopupLayout;
using Xamarin.Forms;
using IFileService = JalleNex.Portable.Interfaces.IFileService;

namespace JalleNex.Portable.ViewModels.Home
{
    public partial class AtualizacaoInformacaoViewModel : BaseViewModel
    {
        /// <summary>
        /// Local store of OSInfo rows; every counter, the offline list and the upload read from it.
        /// </summary>
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseService;
        /// <summary>
        /// Holds the popup shown last. showOpcoes and LimparDadosCommand replace it, and the close,
        /// confirm and offline-switch handlers close whichever instance is current.
        /// </summary>
        SfPopupLayout popupLayout;


        /// <summary>
        /// Orders waiting on the server, as text; only the online branch of CarregaDados sets it,
        /// and a finished download resets it to "0".
        /// </summary>
        public string Abaixar
        {
            get { return abaixar; }
            set
            {
                if (abaixar != value)
                {
                    abaixar = value;
                    OnPropertyChanged(nameof(Abaixar));
                }
            }
        }
        /// <summary>
        /// Count of local rows with alterado set, shown as text and capped at "999+".
        /// </summary>
        public string Enviar
        {
            get { return enviar; }
            set
            {
                if (enviar != value)
                {
                    enviar = value;
                    OnPropertyChanged(nameof(Enviar));
                }
            }
        }
        /// <summary>
        /// Count of all local rows, recomputed after each load and download.
        /// </summary>
        public string Baixado
        {
            get { return baixado; }
            set
            {
                if (baixado != value)
                {
                    baixado = value;
                    OnPropertyChanged(nameof(Baixado));
                }
            }
        }
        /// <summary>
        /// Only these two fields sit here; the other backing fields are declared near the end of
        /// the class.
        /// </summary>
        private bool visivelProgresso;
        private string textoPercentual;

        public bool VisivelProgresso
        {
            get { return visivelProgresso; }
            set
            {
                if (visivelProgresso != value)
                {
                    visivelProgresso = value;
                    OnPropertyChanged(nameof(VisivelProgresso));
                }
            }
        }
        /// <summary>
        /// Starts true through its field initializer; the download and upload paths set it false
        /// when they end or fail.
        /// </summary>
        public bool Processando
        {
            get { return processando; }
            set
            {
                if (processando != value)
                {
                    processando = value;
                    OnPropertyChanged(nameof(Processando));
                }
            }
        }
        /// <summary>
        /// Percentage as text, e.g. order 3 of 12 gives (3 / 12) * 100 = "25".
        /// </summary>
        public string Percentual
        {
            get { return percentual; }
            set
            {
                if (percentual != value)
                {
                    percentual = value;
                    OnPropertyChanged(nameof(Percentual));
                }
            }
        }
        public string TextoPercentual
        {
            get { return textoPercentual; }
            set
            {
                if (textoPercentual != value)
                {
                    textoPercentual = value;
                    OnPropertyChanged(nameof(TextoPercentual));
                }
            }
        }

        /// <summary>
        /// The setter compares list references, so replacing the list raises the notification but
        /// adding to the same list does not.
        /// </summary>
        public List<int> Ids_os
        {
            get { return ids_os; }
            set
            {
                if (ids_os != value)
                {
                    ids_os = value;
                    OnPropertyChanged(nameof(Ids_os));
                }
            }
        }
        public List<int> Ids_Agendmaneto
        {
            get { return ids_agendmaneto; }
            set
            {
                if (ids_agendmaneto != value)
                {
                    ids_agendmaneto = value;
                    OnPropertyChanged(nameof(Ids_Agendmaneto));
                }
            }
        }

        /// <summary>
        /// Construtor
        /// </summary>
        public AtualizacaoInformacaoViewModel() : base(null)
        {
            // Resolved through DependencyService, so an implementation must be registered before
            // the screen is built.
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            popupLayout = new SfPopupLayout();
            // Stays true until the finally block of CarregaDados clears it.
            IsBusy = true;
        }

        /// <summary>
        /// True until CarregaDados completes without throwing; UpdateOfflineStatus does nothing
        /// while it holds.
        /// </summary>
        public bool inicio = true;

        public ICommand CarregaDadosCommand
        {
            get
            {
                // Each read of the property builds a new Command around the same load.
                return new Command(async () =>
                {
                    await CarregaDados();
                });
            }
        }

        /// <summary>
        /// Ação para carregar a tela
        /// </summary>
        /// <returns></returns>
        private async Task CarregaDados()
        {

            try
            {
                // Offline, only local rows are counted and no server call is made, so Abaixar
                // keeps its previous value.
                if (App.Dadosusuario.offline == true)
                {
                    var tabelaOSInfo = await _localDatabaseService.GetAllItems();
                    // Example: 1500 rows give "999+", 42 rows give "42".
                    Baixado = tabelaOSInfo.Count > 999 ? "999+" : tabelaOSInfo.Count.ToString();
                    var alteraados = await _localDatabaseService.GetAllItems(c => c.alterado);
                    Enviar = alteraados.Count > 999 ? "999+" : alteraados.Count.ToString();
                }
                else
                {

                    var tabelaOSInfo = await _localDatabaseService.GetAllItems();
                    // The ids of every locally stored order are sent with the company, segment and
                    // user of the logged-in user.
                    Ids_os = tabelaOSInfo.Select(c => c.id_ordem_servico).ToList();

                    var model = await App.RotaSoapService.BuscaOSAgendamento(Ids_os.ToArray(), App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.id_usuario);

                    var agendmanetoInfo = model;

                    // Ids_os is overwritten with the ids from the server response. From here on it
                    // lists the returned orders, not the local ones, and opcaoDownload requests
                    // exactly these.
                    Ids_os = agendmanetoInfo.Select(c => c.id_ordem_servico).ToList();
                    Ids_Agendmaneto = agendmanetoInfo.Select(c => c.id_agendamento).ToList();

                    var alteraados = await _localDatabaseService.GetAllItems(c => c.alterado);
                    Baixado = tabelaOSInfo.Count > 999 ? "999+" : tabelaOSInfo.Count.ToString();
                    Abaixar = agendmanetoInfo.Count > 999 ? "999+" : agendmanetoInfo.Count.ToString();
                    Enviar = alteraados.Count > 999 ? "999+" : alteraados.Count.ToString();
                    tabelaOSInfo = null;
                    agendmanetoInfo = null;
                }
                // Reached only when no call above threw, which is what enables
                // UpdateOfflineStatus.
                inicio = false;
            }
            catch (Exception ex)
            {
                // The finally block clears IsBusy again, so both paths end with it false.
                IsBusy = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }


        /// <summary>
        /// Comando para acionar uma ação
        /// </summary>
        public ICommand AcaoCommand
        {
            get
            {
                return new Command(async (object sender) =>
                {
                    try
                    {
                        // When the check returns true, a permission form is pushed modally, and
                        // the switch below still runs afterwards.
                        if (await Util.VerificarPermissao("R"))
                        {
                            await Application.Current.MainPage.Navigation.PushModalAsync(new FormPermissao("R"));
                        }
                        // The command parameter selects the popup: "A" for download, "B" for the
                        // already downloaded orders ("AB"), "E" for upload; other values open
                        // nothing.
                        switch (sender.ToString())
                        {
                            case "A":
                                showOpcoes("A");

                                break;
                            case "B":
                                showOpcoes("AB");
                                break;
                            case "E":
                                showOpcoes("E");
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
                    }
                    finally
                    {
                        // showOpcoes only opens the popup and returns, so this runs as soon as the
                        // popup appears, not after the chosen action.
                        TextoPercentual = "";
                        VisivelProgresso = false;
                    }

                });
            }
        }


        /// <summary>
        /// Popup de opções: "A" antes do download, "AB" após o download, "E" envio
        /// </summary>
        private void showOpcoes(string tipo)
        {
            // Any tipo other than "A" or "AB" gets the upload title and button.
            var titulo = tipo == "A" ? "Download de O.S" : tipo == "AB" ? "O.S baixadas" : "Envio de O.S";
            var btnOpcao = new Button { Text = tipo == "A" ? "Baixar O.S" : tipo == "AB" ? "Abrir O.S offline" : "Enviar O.S" };
            btnOpcao.Clicked += async (senderb, eb) =>
            {
                // The popup is closed before the action runs, so progress shows on the screen
                // itself.
                popupLayout.IsOpen = false;
                try
                {
                    // Only the method chosen by tipo is called and awaited.
                    await (tipo == "A" ? opcaoDownload() : tipo == "AB" ? opcaoAposDownload() : opcaoEnviar());
                }
                catch (Exception ex)
                {
                    // opcaoAposDownload and opcaoEnviar catch their own exceptions, so this mainly
                    // handles failures from opcaoDownload.
                    VisivelProgresso = false;
                    Processando = false;
                    Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
                }
            };
            var btnFechar = new Button { Text = "Fechar" };
            btnFechar.Clicked += btnFecharL2HandleEvent;
            // The new popup replaces the field, so the close handler acts on it.
            popupLayout = Util.RetornoPopup(titulo, new List<object> { btnOpcao, btnFechar });
            popupLayout.IsOpen = true;
        }

        /// <summary>
        /// Opção antes de download 
        /// </summary>
        /// <returns></returns>
        private async Task opcaoDownload()
        {
            // Registrations are downloaded before the orders, and a failure there stops the
            // download before any order is requested.
            VisivelProgresso = true;
            Processando = true;
            TextoPercentual = $"Aguarde Baixando Cadastros...";
            var manipulaDatabaseServices = new ManipulaDatabaseServices();
            await manipulaDatabaseServices.BaixarCadastro();


            TextoPercentual = $"Aguarde Processando...";
            List<TabelaOSInfo> tabelaOSInfo = new List<TabelaOSInfo>();

            // Uses the ids kept by the last online CarregaDados; with empty lists, empty arrays
            // are sent.
            var agendmanetoInfo = await App.RotaSoapService.DownloadOSAgendamento(Ids_os.ToArray(), Ids_Agendmaneto.ToArray(), App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento);

            tabelaOSInfo = agendmanetoInfo;

            Processando = false;
            if (tabelaOSInfo.Count() > 0)
            {
                int i = 1;
                // Scheduling rows are stored first. Then rows with a positive order id and no
                // scheduling are stored, and rows matching neither filter are skipped.
                foreach (var c in tabelaOSInfo.Where(c => c.agendamento != null))
                {
                    await manipulaDatabaseServices.BaixarAgendamento(c.agendamento);
                }
                foreach (var c in tabelaOSInfo.Where(c => c.id_ordem_servico > 0 && c.agendamento == null))
                {
                    await manipulaDatabaseServices.BaixarOS(c);
                    // Progress counts only the order loop against Ids_os.Count, e.g. the 5th of 20
                    // shows "5 / 20" and "25".
                    TextoPercentual = $"Aguarde Baixando O.S:  {i} / {Ids_os.Count}";
                    Percentual = ((((double)i) / ((double)Ids_os.Count)) * 100).ToString();
                    i++;
                }
                // Baixado is recounted from the store rather than added to, so rows already
                // present are not counted twice.
                var tabelaOSInfo2 = await _localDatabaseService.GetAllItems();
                Baixado = tabelaOSInfo2.Count > 999 ? "999+" : tabelaOSInfo2.Count.ToString();
                Abaixar = "0";
                // Nothing waits any more: a second download must not fetch (and overwrite) the same O.S.
                Ids_os = new List<int>();
                Ids_Agendmaneto = new List<int>();
                VisivelProgresso = false;
                Processando = false;
                // Reopens the popup with the option to open the downloaded orders offline.
                showOpcoes("AB");
            }
            else
            {
                // When nothing is returned, Ids_os and Ids_Agendmaneto keep their ids and Abaixar
                // keeps its count.
                Util.RetornaMsg("Nenhum registro encontrado.", 2, 3);
                VisivelProgresso = false;
                Processando = false;
            }
        }


        /// <summary>
        /// Opção após download 
        /// </summary>
        /// <returns></returns>
        private async Task opcaoAposDownload()
        {
            try
            {
                // The list opened below holds every local row, not only the last download.
                var tabelaOSInfo_e = await _localDatabaseService.GetAllItems();
                if (tabelaOSInfo_e.Count() > 0)
                {
                    // Opening the orders switches the stored flag to offline and saves it; the
                    // switch follows the flag when UpdateOfflineStatus runs.
                    if (!App.Dadosusuario.offline)
                    {
                        App.Dadosusuario.offline = !App.Dadosusuario.offline;
                        await App.CredentialsService.SaveCredentials(App.Dadosusuario);
                    }

                    var ios = new OSInfo();
                    // A new empty OSInfo and the ids of all local orders are passed to the list
                    // page.
                    await App.Current.MainPage.Navigation.PushModalAsync(new ListaOSPage(ios, tabelaOSInfo_e.Select(c => c.id_ordem_servico).ToList(), false, true, true));
                }
                else
                {
                    Util.RetornaMsg("Nenhum registro encontrado.", 2, 3);
                }
            }
            catch (Exception ex)
            {
                Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
            }
        }


        /// <summary>
        /// Opção enviar 
        /// </summary>
        /// <returns></returns>
        private async Task opcaoEnviar()
        {
            try
            {
                // The changed rows are filtered in memory here, while CarregaDados filters them in
                // the store query.
                var tabelaOSInfo = await _localDatabaseService.GetAllItems();
                var alteraados = tabelaOSInfo.Where(c => c.alterado == true).ToList();
                if (alteraados.Count() > 0)
                {
                    VisivelProgresso = true;
                    Processando = true;
                    TextoPercentual = $"Aguarde Enviado O.S";
                    var Manipuladatabase = new ManipulaDatabaseServices();

                    List<TabelaOSInfo> tabelaOSInfo_ = new List<TabelaOSInfo>();
                    foreach (var item in alteraados)
                    {
                        // The same tabelaOSInfo_ instance is passed to every EnviarOS call and
                        // then, in one request, to UploadOSRota.
                        await Manipuladatabase.EnviarOS(tabelaOSInfo_, item);
                    }
                    var retorno = await App.RotaSoapService.UploadOSRota(tabelaOSInfo_, App.Dadosusuario.id_empresa, App.Dadosusuario.id_usuario);
                    // Only the exact string "ok" counts as success. Any other answer, null
                    // included, is shown and ends the upload with every alterado flag untouched;
                    // null shows the fallback text.
                    if (retorno != "ok")
                    {
                        Util.RetornaMsg(retorno ?? "Erro ao enviar as O.S.", 3, 3);
                        VisivelProgresso = false;
                        Processando = false;
                        return;
                    }

                    var ids_OS = alteraados.Select(c => c.id_ordem_servico).ToList();
                    TextoPercentual = $"Aguarde Enviado Imagens";
                    // Images are sent for the ids of the changed orders only, with the last two
                    // arguments null.
                    await DependencyService.Get<IFileService>().EnviaMultiArquivoAWS(App.Dadosusuario.id_empresa, ids_OS, null, null);

                    // The changed flag is cleared only after the server accepted the orders and the
                    // image upload returned without throwing. A failure in either leaves every order
                    // marked as changed, so it is sent again next time.
                    foreach (var item in alteraados)
                    {
                        item.alterado = false;
                        await _localDatabaseService.UpdateItem(item);
                    }

                    // Set to "0" directly rather than recounted, since every changed row was just
                    // cleared.
                    Enviar = "0";
                    VisivelProgresso = false;
                    Processando = false;
                    Util.RetornaMsg("Enviado com sucesso.", 1, 3);
                    Manipuladatabase = null;
                    tabelaOSInfo_ = null;
                }
                else
                {
                    Util.RetornaMsg("Nenhum registro encontrado.", 2, 3);
                    VisivelProgresso = false;
                    Processando = false;
                }
                alteraados = null;
            }
            catch (Exception ex)
            {
                Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
            }
        }

        /// <summary>
        /// Reloads the counters only when IsOffline differs from the stored flag, then copies the
        /// flag into IsOffline and the switch.
        /// </summary>
        public async Task UpdateOfflineStatus()
        {
            if (!inicio)
            {
                if (IsOffline != App.Dadosusuario.offline)
                {
                    await CarregaDados();
                }
                IsOffline = App.Dadosusuario.offline;
                // The switch shows the stored flag, also when another screen changed it.
                modoOffline = App.Dadosusuario.offline;
                // Writing the backing field and raising the notification by hand skips the
                // ModoOffline setter. That setter would call SeteModoOffline, which calls this
                // method again.
                OnPropertyChanged(nameof(ModoOffline));
            }
        }

        private string abaixar = "0";
        private string enviar = "0";
        private string baixado = "0";
        /// <summary>
        /// Starts true, so Processando reads true until a download or upload path clears it.
        /// </summary>
        private bool processando = true;
        private string percentual = "0";
        private List<int> ids_os = new List<int>();
        private List<int> ids_agendmaneto = new List<int>();
        /// <summary>
        /// Read once, when the view model is created; later changes to the flag reach the switch
        /// only through UpdateOfflineStatus.
        /// </summary>
        private bool modoOffline = App.Dadosusuario.offline ? true : false;

        private void btnFecharL2HandleEvent(object senderb, EventArgs eb)
        {
            popupLayout.IsOpen = false;
        }
        /// <summary>
        /// Flips the stored offline flag, saves the credentials, syncs the switch and counters, and
        /// closes the current popup.
        /// </summary>
        private async void btnHandleEventRadio(object senderb, EventArgs eb)
        {
            App.Dadosusuario.offline = !App.Dadosusuario.offline;
            await App.CredentialsService.SaveCredentials(App.Dadosusuario);
            UpdateOfflineStatus();
            popupLayout.IsOpen = false;
        }
        private void btnLimparEvent(object senderb, EventArgs eb)
        {
            popupLayout.IsOpen = false;
        }

        /// <summary>
        /// Runs when "Sim" is pressed in the confirmation popup built by LimparDadosCommand.
        /// </summary>
        private async void btnLimparEventSalvar(object senderb, EventArgs eb)
        {
            var manipulaDatabaseServices = new ManipulaDatabaseServices();
            // Local tables are dropped and then recreated (both calls block) before the counters
            // are reloaded.
            manipulaDatabaseServices.ExcluirTabelas(true);
            manipulaDatabaseServices.CriarTabelas(true);
            // The confirmation is shown before the counters reload; CarregaDados then counts the
            // recreated, empty tables.
            Util.RetornaMsg("Concluído.", 1, 3);
            popupLayout.IsOpen = false;
            await this.CarregaDados();
        }

        /// <summary>
        /// Two-way state of the offline switch; the initial value comes from the field initializer.
        /// </summary>
        public bool ModoOffline
        {
            get { return modoOffline; }
            set
            {
                if (modoOffline != value)
                {
                    modoOffline = value;
                    OnPropertyChanged(nameof(ModoOffline));
                    // Any change to this property stores the switch value as the offline flag.
                    SeteModoOffline();
                }
            }
        }

        /// <summary>
        /// Alterna o modo offline
        /// </summary>
        private async void SeteModoOffline()
        {
            try
            {
                if (await Util.VerificarPermissao("R"))
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormPermissao("R"));
                }

                // The switch value becomes the stored flag. UpdateOfflineStatus then sees
                // IsOffline differ and reloads the counters, but only after the first successful
                // load.
                App.Dadosusuario.offline = ModoOffline;
                await App.CredentialsService.SaveCredentials(App.Dadosusuario);
                await UpdateOfflineStatus();
                // Closes whichever popup is current, which may be an already closed one.
                popupLayout.IsOpen = false;
            }
            catch (Exception ex)
            {
                Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
            }
        }

        public ICommand LimparDadosCommand
        {
            get
            {
                return new Command(async () =>
                {
                    try
                    {
                        if (await Util.VerificarPermissao("R"))
                        {
                            await Application.Current.MainPage.Navigation.PushModalAsync(new FormPermissao("R"));
                        }
                        // Confirmação: "Sim" apaga e recria as tabelas, "Não" fecha.
                        var btnSim = new Button { Text = "Sim" };
                        btnSim.Clicked += btnLimparEventSalvar;
                        var btnNao = new Button { Text = "Não" };
                        btnNao.Clicked += btnLimparEvent;
                        // The popup holds the question and the two buttons; only "Sim" deletes
                        // data.
                        popupLayout = Util.RetornoPopup("Limpar dados offline", new List<object> { new Label { Text = "Deseja excluir permanentemente todas as O.S armazenadas no celular?" }, btnSim, btnNao });
                        popupLayout.IsOpen = true;
                    }
                    catch (Exception ex)
                    {
                        Util.RetornaMsg($"Erro: {ex.Message}", 3, 3);
                    }
                });
            }
        }
    }
}
