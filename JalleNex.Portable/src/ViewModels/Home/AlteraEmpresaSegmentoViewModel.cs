/*
 * Lets the user switch the session's active company and segment. CarregaDados fills the company
 * list from the SOAP login service. Choosing a company through SelecionaEmpresa clears the segment
 * list and refills it for that company. Salvar validates both choices and asks the service to
 * switch; it then copies the current login, offline, senha_mestre and cpf values into the returned
 * record, stores that record as the credentials and restarts the session with it. In offline mode
 * both loaders show a message instead of calling the service.
 */
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Home;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Home
{
    public class AlteraEmpresaSegmentoViewModel : BaseViewModel
    {
        /// <summary>
        /// Both loaders show this when the session is offline; each has already cleared its list,
        /// so the list stays empty.
        /// </summary>
        public static string MsgModoOfflineAtivo = "Atenção modo offline está ativado. Não e possível realizar está tarefa.";

        public ObservableRangeCollection<ComboEmpresa> empresaCollection { get; set; }
        /// <summary>
        /// The setter raises a change notice only when a different collection instance is assigned;
        /// items added to the existing instance are reported by the collection itself.
        /// </summary>
        public ObservableRangeCollection<ComboEmpresa> EmpresaCollection
        {
            get
            {
                return empresaCollection;
            }
            set
            {
                if (empresaCollection != value)
                {
                    empresaCollection = value;
                    OnPropertyChanged("EmpresaCollection");
                }
            }
        }

        public ObservableRangeCollection<ComboSegmento> segmentoCollection { get; set; }
        public ObservableRangeCollection<ComboSegmento> SegmentoCollection
        {
            get
            {
                return segmentoCollection;
            }
            set
            {
                if (segmentoCollection != value)
                {
                    segmentoCollection = value;
                    OnPropertyChanged("SegmentoCollection");
                }
            }
        }

        private ComboEmpresa selecionaEmpresa;
        /// <summary>
        /// Assigning a different company starts the segment reload without awaiting it, so the
        /// setter returns before the segment list is filled; that load shows its errors in its own
        /// catch block.
        /// </summary>
        public ComboEmpresa SelecionaEmpresa
        {
            get
            {
                return selecionaEmpresa;
            }
            set
            {
                if (selecionaEmpresa != value)
                {
                    selecionaEmpresa = value;
                    OnPropertyChanged("SelecionaEmpresa");
                    LoadCarregaSegmento();
                }
            }
        }

        private ComboSegmento selecionaSegmento;
        public ComboSegmento SelecionaSegmento
        {
            get
            {
                return selecionaSegmento;
            }
            set
            {
                if(selecionaSegmento != value)
                {
                    selecionaSegmento = value;
                    OnPropertyChanged("SelecionaSegmento");
                }
            }
        }

        /// <summary>
        /// Each read of this property builds a new Command around CarregaDados.
        /// </summary>
        public ICommand CarregaDadosCommand
        {
            get
            {
                return new Command(async () => {
                    await CarregaDados();
                });
            }
        }

        public ICommand SalvarCommand
        {
            get
            {
                return new Command(async () => {
                    await Salvar();
                });
            }
        }

        public AlteraEmpresaSegmentoViewModel()
        {
            EmpresaCollection = new ObservableRangeCollection<ComboEmpresa>();
            SegmentoCollection = new ObservableRangeCollection<ComboSegmento>();
            // IsBusy starts true and is cleared only in the finally blocks of CarregaDados and
            // LoadCarregaSegmento, so it stays set until the first of those loads ends.
            IsBusy = true;
        }

        async public Task CarregaDados()
        {
            try
            {
                // The list is cleared before the offline check, so in offline mode it ends up
                // empty instead of keeping earlier entries.
                EmpresaCollection.Clear(); 

                if (App.Dadosusuario.offline)
                {
                    Util.RetornaMsg(MsgModoOfflineAtivo, 2);
                }
                else
                {
                    // The user id is sent together with the session's current company id, and only
                    // the id and name of each returned item are copied into a ComboEmpresa.
                    var lista = await App.LoginSoapService.Empresas_usuarios(App.Dadosusuario.id_usuario, App.Dadosusuario.id_empresa);
                    foreach (var item in lista)
                    {
                        EmpresaCollection.Add(new ComboEmpresa
                        {
                            id_empresa = item.id_empresa,
                            nome_empresa = item.nome_empresa
                        });
                    }
                }

            }
            catch (Exception e)
            {
                IsBusy = false;
                // The error is shown as a message and not rethrown, so the awaiting command
                // completes normally.
                Util.RetornaMsg("Erro: " + e.Message, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async private Task LoadCarregaSegmento()
        {
            try
            {
                // Clearing first means the previous company's segments are never left in the list,
                // even when nothing new gets loaded.
                SegmentoCollection.Clear();
                // A company id of zero or below loads nothing and leaves the segment list empty.
                if (SelecionaEmpresa.id_empresa > 0)
                {
                    if (App.Dadosusuario.offline)
                    {
                        Util.RetornaMsg(MsgModoOfflineAtivo, 2);
                    }
                    else
                    {
                        // The query uses the newly selected company, not the session's current
                        // one.
                        var list = await App.LoginSoapService.Segmento_usuarios(App.Dadosusuario.id_usuario, SelecionaEmpresa.id_empresa);
                        foreach (var item in list)
                        {
                            // This adds through the backing field, which holds the same instance
                            // as SegmentoCollection.
                            segmentoCollection.Add(new ComboSegmento
                            {
                                id_segmento = item.id_segmento,
                                nome_segmento = item.nome_segmento
                            });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + e.Message, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async public Task Salvar()
        {
            try
            {
                // ShowIcon also acts as an in-progress flag: while a save is running, further
                // calls do nothing.
                if (!ShowIcon)
                {
                    // The checks run in this order: company, then segment, then connectivity. The
                    // first one that fails shows its message, and nothing is sent. For example,
                    // with a company chosen but no segment, the user sees "Informe um Segmento"
                    // even when the device has no internet.
                    if (SelecionaEmpresa == null || SelecionaEmpresa.id_empresa <= 0)
                        Util.RetornaMsg("Informe uma Empresa", 2);
                    else if (SelecionaSegmento == null || SelecionaSegmento.id_segmento <= 0)
                        Util.RetornaMsg("Informe um Segmento", 2);
                    else if (!CrossConnectivity.Current.IsConnected)
                        Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 2);
                    else
                    {
                        ShowIcon = true;

                        // A null result is treated as a failed switch.
                        var fazLogin = await App.LoginSoapService.AlteraEmpresaSegmento(
                            App.Dadosusuario.id_usuario,
                            SelecionaEmpresa.id_empresa, SelecionaSegmento.id_segmento);

                        // ShowIcon is reset before returning so that Salvar can run again.
                        if (fazLogin == null)
                        {
                            ShowIcon = false;
                            Util.RetornaMsg("Não foi possível alterar a empresa/segmento.", 2);
                            return;
                        }
                        // A resposta traz só a empresa/segmento: o resto da sessão continua o mesmo
                        fazLogin.login = App.Dadosusuario.login;
                        fazLogin.offline = App.Dadosusuario.offline;
                        fazLogin.senha_mestre = App.Dadosusuario.senha_mestre;
                        fazLogin.cpf = App.Dadosusuario.cpf;

                        // The credentials are stored before the session restarts, so the stored
                        // record already holds the values the service returned.
                        await App.CredentialsService.SaveCredentials(fazLogin);

                        Util.RetornaMsg("Alteração realizada com sucesso.", 1);
                        // Banco local e SignalR da nova empresa, e a Home de novo
                        await ((App)Application.Current).IniciarSessao(fazLogin);

                        ShowIcon = false;
                    }
                }
            }
            catch(Exception e)
            {
                // Any failure, including one from SaveCredentials or IniciarSessao, clears
                // ShowIcon so that Salvar can run again.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + e.Message, 3);
            }           
        }


    }
}
