/*
 * Drives a form for creating or editing one AtendimentoInfo ticket, holding the ticket, the option
 * lists for its pickers and the chosen item of each picker. The constructor seeds defaults for a
 * new ticket and sets IsBusy. CarregaDados fills the lists from the SOAP services one after
 * another, points each selection at the entry whose key matches the ticket's id fields, and clears
 * IsBusy. Salvar checks required fields, sends the ticket for insert or update, reports the reply
 * and closes the modal. AddItemCommand opens a client form, and the client saved there comes back
 * through MessagingCenter and is added and selected here.
 */
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Cliente;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral.Cliente;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Ticket
{
    public class FormTicketViewModel : BaseViewModel
    {
        #region METODO CONSTRUTOR

        /// <summary>
        /// Each picker selection is held as a plain object, so any item type can be assigned
        /// without a cast or check.
        /// </summary>
        private object selectedCliente;
        private object selectedTipoAtendimento;
        private object selectedSituacao;
        private object selectedAtendente;
        private object selectedAssunto;
        /// <summary>
        /// With object operands, != compares references, so assigning a different instance with the
        /// same data still raises PropertyChanged.
        /// </summary>
        public object SelectedCliente
        {
            get => selectedCliente;
            set
            {
                if (selectedCliente != value)
                {
                    selectedCliente = value;
                    OnPropertyChanged(nameof(SelectedCliente));
                }
            }
        }
        public object SelectedTipoAtendimento
        {
            get => selectedTipoAtendimento;
            set
            {
                if (selectedTipoAtendimento != value)
                {
                    selectedTipoAtendimento = value;
                    OnPropertyChanged(nameof(SelectedTipoAtendimento));
                }
            }
        }
        public object SelectedSituacao
        {
            get => selectedSituacao;
            set
            {
                if (selectedSituacao != value)
                {
                    selectedSituacao = value;
                    OnPropertyChanged(nameof(SelectedSituacao));
                }
            }
        }
        public object SelectedAtendente
        {
            get => selectedAtendente;
            set
            {
                if (selectedAtendente != value)
                {
                    selectedAtendente = value;
                    OnPropertyChanged(nameof(SelectedAtendente));
                }
            }
        }
        public object SelectedAssunto
        {
            get => selectedAssunto;
            set
            {
                if (selectedAssunto != value)
                {
                    selectedAssunto = value;
                    OnPropertyChanged(nameof(SelectedAssunto));
                }
            }
        }
        public AtendimentoInfo ticketSelecionado { get; set; }
        /// <summary>
        /// Wraps the public ticketSelecionado property; writing the lowercase property directly
        /// skips the change notification.
        /// </summary>
        public AtendimentoInfo TicketSelecionado
        {
            get => ticketSelecionado;
            set
            {
                if (ticketSelecionado != value)
                {
                    ticketSelecionado = value;
                    OnPropertyChanged(nameof(TicketSelecionado));
                }
            }
        }
        public ObservableCollection<ComboSituacao> situacaoCollection { get; set; }
        /// <summary>
        /// Declared as ObservableCollection, though the constructor stores an
        /// ObservableRangeCollection, so AddRange is not reachable through this property's type;
        /// its items are fixed in code.
        /// </summary>
        public ObservableCollection<ComboSituacao> SituacaoCollection
        {
            get => situacaoCollection;
            set
            {
                if (situacaoCollection != value)
                {
                    situacaoCollection = value;
                    OnPropertyChanged(nameof(SituacaoCollection));
                }
            }
        }
        public ObservableRangeCollection<ComboBox> clienteCollection { get; set; }
        /// <summary>
        /// Filled by CarregaDados and extended by the client-created message handler in the
        /// constructor.
        /// </summary>
        public ObservableRangeCollection<ComboBox> ClienteCollection
        {
            get => clienteCollection;
            set
            {
                if (clienteCollection != value)
                {
                    clienteCollection = value;
                    OnPropertyChanged(nameof(ClienteCollection));
                }
            }
        }
        public ObservableRangeCollection<EmpresaUsuarioInfo> atendenteCollection { get; set; }
        public ObservableRangeCollection<EmpresaUsuarioInfo> AtendenteCollection
        {
            get => atendenteCollection;
            set
            {
                if (atendenteCollection != value)
                {
                    atendenteCollection = value;
                    OnPropertyChanged(nameof(AtendenteCollection));
                }
            }
        }
        public ObservableRangeCollection<FormaAtendimentoInfo> formaAtendimentoCollection { get; set; }
        public ObservableRangeCollection<FormaAtendimentoInfo> FormaAtendimentoCollection
        {
            get => formaAtendimentoCollection;
            set
            {
                if (formaAtendimentoCollection != value)
                {
                    formaAtendimentoCollection = value;
                    OnPropertyChanged(nameof(FormaAtendimentoCollection));
                }
            }
        }
        public ObservableRangeCollection<AssuntoAtendimentoInfo> assuntoAtendimentoCollection { get; set; }
        public ObservableRangeCollection<AssuntoAtendimentoInfo> AssuntoAtendimentoCollection
        {
            get => assuntoAtendimentoCollection;
            set
            {
                if (assuntoAtendimentoCollection != value)
                {
                    assuntoAtendimentoCollection = value;
                    OnPropertyChanged(nameof(AssuntoAtendimentoCollection));
                }
            }
        }

        /// <summary>
        /// selectItem must not be null: it is stored and its id_atendimento is read right after.
        /// </summary>
        public FormTicketViewModel(AtendimentoInfo selectItem)
        {
            ClienteCollection = new ObservableRangeCollection<ComboBox>();
            AtendenteCollection = new ObservableRangeCollection<EmpresaUsuarioInfo>();
            FormaAtendimentoCollection = new ObservableRangeCollection<FormaAtendimentoInfo>();
            AssuntoAtendimentoCollection = new ObservableRangeCollection<AssuntoAtendimentoInfo>();
            // The situation ids are strings, while the ticket's id_situacao is numeric;
            // CarregaDados bridges them with ToString.
            SituacaoCollection = new ObservableRangeCollection<ComboSituacao>()
            {
            new ComboSituacao
            {
                id_situacao="1",
                descricao="Em Aberto"
            },
            new ComboSituacao
            {
                id_situacao="2",
                descricao="Em Andamento"
            },
        new ComboSituacao
        {
            id_situacao="3",
        descricao="Conluído"},
        new ComboSituacao
        {
            id_situacao="4",
        descricao="Cancelado"},
    };

            TicketSelecionado = selectItem;
            // A zero or negative id marks a new ticket; these defaults are written into the passed
            // object, and situation 1 matches the "1" entry once CarregaDados runs.
            if (selectItem.id_atendimento <= 0)
            {
                TicketSelecionado.id_segmento = App.Dadosusuario.id_segmento;
                TicketSelecionado.id_empresa = App.Dadosusuario.id_empresa;
                TicketSelecionado.data_atendimento = DateTime.Now;
                TicketSelecionado.id_situacao = 1;
            }


            // When ClienteViewModel sends "ClienteTickt" with a saved client, the client is turned
            // into a ComboBox entry (Id and NomeFantasia) and made the current selection.
            MessagingCenter.Subscribe<ClienteViewModel, ClienteDTO>(this, "ClienteTickt", (sender, novocadastro) =>
            {
                ComboBox novo = new ComboBox()
                {
                    Id = novocadastro.IdClientes,
                    Descricao = novocadastro.NomeFantasia
                };

                ClienteCollection.Add(novo);
                // FirstOrDefault returns the first entry with that Id, so if the list already held
                // the same Id, the older entry is selected rather than the one just added.
                SelectedCliente = ClienteCollection.FirstOrDefault(c => c.Id == novo.Id);


            });

            // Stays true until the finally block of CarregaDados clears it.
            IsBusy = true;
        }
        #endregion
        #region METODOS ASINCRONOS 
        public async Task Salvar()
        {
            try
            {
                // ShowIcon doubles as an in-progress flag: it is set before the service call, so a
                // second tap while a save is pending returns here without sending again.
                if (ShowIcon)
                    return;


                // Checks run in this order and stop at the first failure with one level-2 message;
                // a ticket missing both client and description reports only the client.
                if (TicketSelecionado.id_cliente <= 0)
                {
                    Util.RetornaMsg("Informe um cliente.", 2);
                    return;
                }
                // These are null checks only, so an empty string passes.
                if (TicketSelecionado.solicitante == null)
                {
                    Util.RetornaMsg("Informe solicitante.", 2);
                    return;
                }
                if (TicketSelecionado.data_atendimento == null)
                {
                    Util.RetornaMsg("Informe a data do atendimento.", 2);
                    return;
                }
                if (TicketSelecionado.id_forma_atendimento <= 0)
                {
                    Util.RetornaMsg("Informe a forma de atendimento.", 2);
                    return;
                }
                if (TicketSelecionado.id_situacao <= 0)
                {
                    Util.RetornaMsg("Informe a situação.", 2);
                    return;
                }
                if (TicketSelecionado.id_usuario <= 0)
                {
                    Util.RetornaMsg("Informe um atendente.", 2);
                    return;
                }
                if (TicketSelecionado.id_assunto <= 0)
                {
                    Util.RetornaMsg("Informe o assunto.", 2);
                    return;
                }
                if (TicketSelecionado.descricao == null)
                {
                    Util.RetornaMsg("Informe a descrição.", 2);
                    return;
                }


                ShowIcon = true;
                string resultado;
                // A ticket made new by the constructor has id 0 here and goes to SalvaAtendimento;
                // an id of 1 or more goes to AlteraAtendimento.
                if (TicketSelecionado.id_atendimento > 0)
                    resultado = await App.AtendimentoSoapService.AlteraAtendimento(TicketSelecionado);
                else
                    resultado = await App.AtendimentoSoapService.SalvaAtendimento(TicketSelecionado);


                // The server's reply is shown, and the modal is closed after any reply that did
                // not throw. A successful save reloads the ticket list.
                Util.RetornaMsgWebApi(resultado);
                if (Util.TrataMsgWebApi(resultado).success)
                    MessagingCenter.Send(this, "AtualizaLista");
                await App.Current.MainPage.Navigation.PopModalAsync();
                ShowIcon = false;
            }
            catch (Exception ex)
            {
                // Clearing the flag lets the user retry; the modal stays open and the exception
                // text is shown at level 3.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
        }
        public async Task CarregaDados()
        {
            try
            {
                // When offline, the lists are left untouched, but the finally block still runs, so
                // IsBusy clears and the pickers stay as they were.
                if (!CrossConnectivity.Current.IsConnected)
                    return;


                // Each list is cleared before AddRange so a repeated load does not duplicate
                // entries. If a call throws, later steps are skipped: a failing
                // ListaFormaAtendimento leaves clients loaded, forms empty, attendants and
                // subjects with their old contents, and no selection restored.
                ClienteCollection.Clear();
                ClienteCollection.AddRange(await App.OrdemServicoSoapService.ListaCliente(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.id_usuario, App.Dadosusuario.super_usuario));
                FormaAtendimentoCollection.Clear();
                FormaAtendimentoCollection.AddRange(await App.AtendimentoSoapService.ListaFormaAtendimento(App.Dadosusuario.id_empresa));
                AtendenteCollection.Clear();
                AtendenteCollection.AddRange(await App.LoginSoapService.Listausuario(App.Dadosusuario.id_empresa));
                AssuntoAtendimentoCollection.Clear();
                AssuntoAtendimentoCollection.AddRange(await App.AtendimentoSoapService.ListaAssuntoAtendimento(App.Dadosusuario.id_empresa));

                // Each selection becomes the entry whose key equals the ticket's field, or null
                // when none does, leaving that picker empty.
                SelectedCliente = ClienteCollection.FirstOrDefault(c => c.Id == TicketSelecionado.id_cliente);
                SelectedTipoAtendimento = FormaAtendimentoCollection.FirstOrDefault(c => c.id_forma_atendimento == TicketSelecionado.id_forma_atendimento);
                SelectedAtendente = AtendenteCollection.FirstOrDefault(c => c.id_usuario == TicketSelecionado.id_usuario);
                SelectedAssunto = AssuntoAtendimentoCollection.FirstOrDefault(c => c.id_assunto_atendimento == TicketSelecionado.id_assunto);
                // An id_situacao of 3 becomes "3" and selects the third fixed entry.
                SelectedSituacao = SituacaoCollection.FirstOrDefault(c => c.id_situacao == TicketSelecionado.id_situacao.ToString());
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }
        #endregion
        #region METODOS COMMAND
        /// <summary>
        /// The expression-bodied getter builds a new Command on every read. Only the parameter "C"
        /// acts: it pushes the client form, without animation, with a fresh ClienteDTO whose Tipo
        /// is "X"; any other parameter does nothing.
        /// </summary>
        public System.Windows.Input.ICommand AddItemCommand => new Command<string>(async (parametro) =>
        {
            if (parametro == "C")
            {
                ClienteDTO c = new ClienteDTO
                {
                    Tipo = "X",
                };

                await App.Current.MainPage.Navigation.PushModalAsync(new FormCliente(c, null), false);
                return;
            }

        });
        public System.Windows.Input.ICommand SalvarCommand => new Command(async () => await Salvar());
        public System.Windows.Input.ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());
        #endregion
        #region METODOS

        /// <summary>
        /// These predicates repeat the matching rules used in CarregaDados, each comparing a
        /// candidate's key with the field of the current TicketSelecionado.
        /// </summary>
        bool pesquisacliente(ComboBox c)
        {
            return c.Id == TicketSelecionado.id_cliente;
        }

        bool pesquisatipo(FormaAtendimentoInfo c)
        {
            return c.id_forma_atendimento == TicketSelecionado.id_forma_atendimento;
        }
        bool pesquisaatendente(EmpresaUsuarioInfo c)
        {
            return c.id_usuario == TicketSelecionado.id_usuario;
        }
        bool pesquisaassunto(AssuntoAtendimentoInfo c)
        {
            return c.id_assunto_atendimento == TicketSelecionado.id_assunto;
        }
        bool pesquisasituacao(ComboSituacao c)
        {
            // The comparison is on strings, so id 4 matches "4" but would not match an entry
            // stored as "04".
            return c.id_situacao == TicketSelecionado.id_situacao.ToString();
        }
        #endregion
    }
}
