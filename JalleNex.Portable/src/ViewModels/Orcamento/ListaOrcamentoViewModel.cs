/*
 * Lists quick quotes page by page and offers actions on the one the user taps. CarregaDados reads
 * each page either from the local database (when the user is offline) or from the sales SOAP
 * service, and appends it to Orcamentos. The fields start, total and Carregando carry the paging
 * state between calls, and IsBusy keeps two loads from running at once. Choosing an item builds a
 * popup whose buttons edit, approve, generate or start a service order. Forms opened from it send
 * an "AtualizaLista" message back through MessagingCenter, which either patches one row or reloads
 * the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Windows.Input;
using Xamarin.Forms;
using JalleNex.Portable.Controls;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Orcamento;
using JalleNex.Portable.Views.OrdemServico;
using JalleNex.Portable.Models.DTO.Vendas;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using System.Linq.Expressions;
using Xamarin.CommunityToolkit.ObjectModel;

namespace JalleNex.Portable.ViewModels.Orcamento
{
    public partial class ListaOrcamentoViewModel : BaseViewModel
    {

        /// <summary>
        /// Quote store read by CarregaDados when the user is offline; obtained from
        /// DependencyService in the constructor.
        /// </summary>
        private readonly ILocalDatabaseService<OrcamentoRapidoInfo> _localDatabaseService;
        /// <summary>
        /// Service-order store used by IniciarServicoGenerico when the user is offline.
        /// </summary>
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        /// <summary>
        /// Holds the popup most recently built by OpcoesSelecaoOS, so FechaPopup closes that one.
        /// </summary>
        private Syncfusion.XForms.PopupLayout.SfPopupLayout popupLayout;
        /// <summary>
        /// True while more pages may exist, and CarregaDados does nothing while it is false; it
        /// turns false on a short or empty page and RecarregaLista sets it back to true.
        /// </summary>
        public bool Carregando = true;
        /// <summary>
        /// Running count of rows received from the web service; the offline path leaves it
        /// unchanged.
        /// </summary>
        public int total;
        /// <summary>
        /// Offset of the next page, advanced by App.limit after each successful fetch; with a limit
        /// of 20 it goes 0, 20, 40.
        /// </summary>
        public int start;
        public bool hidden_data;
        /// <summary>
        /// Loading text shown until CarregaDados finds nothing and replaces it; RecarregaLista puts
        /// it back.
        /// </summary>
        public string msg = "** Aguarde Carregando **";

        /// <summary>
        /// Public as well, so assigning it directly skips both the change notification and the
        /// popup that SelectItem triggers.
        /// </summary>
        public OrcamentoRapidoInfo selectItem { get; set; } // Objeto selecionado

        /// <summary>
        /// The popup opens only when the value changes to a non-null item; PopupLayout_Closing sets
        /// it back to null, so tapping the same row again counts as a change.
        /// </summary>
        public OrcamentoRapidoInfo SelectItem
        {
            get { return selectItem; }
            set
            {
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged("SelectItem");
                    if (SelectItem != null)
                    {
                        OpcoesSelecaoOS(SelectItem);//Chama um PopUp outras opções de selecao
                    }
                }
            }
        }

        /*Retorna mensagem caso não exista orçamentos*/
        public string Msg
        {
            get { return msg; }
            set
            {
                if (msg != value)
                {
                    msg = value;
                    OnPropertyChanged("Msg");
                }
            }
        }

        /*Retorna booleano/se a label de msg deve aparecer na lista de orçamentos*/
        public bool Hidden_data
        {
            get { return hidden_data; }
            set
            {
                if (hidden_data != value)
                {
                    hidden_data = value;
                    OnPropertyChanged("Hidden_data");
                }
            }
        }

        /// <summary>
        /// Backing field of Orcamento, which CarregaDados reads as the filter: client, quote
        /// number, date flag and date range.
        /// </summary>
        public OrcamentoRapidoInfo orcamento { get; set; }// Objeto selecionado

        public OrcamentoRapidoInfo Orcamento
        {
            get { return orcamento; }
            set
            {
                if (orcamento != value)
                {
                    orcamento = value;
                    OnPropertyChanged("Orcamento");
                }
            }
        }


        /*Evento que chama página para Criação de Novo Orçamento*/
        public ICommand AdicionarCommand
        {
            get
            {
                return new Command(() =>
                {
                    try
                    {

                        // Permission is checked first, so a user without "CriarOrcamentoRapido"
                        // gets a message and no form.
                        if (!App.Dadosusuario.grupoPermissoes.Contains("CriarOrcamentoRapido"))
                        {
                            Controls.Util.RetornaMsg("Sem permissão de acesso.", 2);
                            return;
                        }

                        // If the quote form is already on the modal stack, a repeated tap opens
                        // nothing.
                        if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(FormOrcamentoRapido)))
                        {
                            return;
                        }

                        // The subscription is made before the form opens so that the form's save
                        // message updates this list.
                        AssinaAtualizaLista();

                        // A new quote starts in situation "E", which is one of the two situations
                        // for which the popup later offers approval.
                        var orcamento = new OrcamentoDTO()
                        {
                            Situacao = "E",
                            TipoOrcamento = 4
                        };

                        // The push is not awaited, so the command returns while the page is still
                        // opening.
                        Application.Current.MainPage.Navigation.PushModalAsync(new FormOrcamentoRapido(orcamento), false);
                    }
                    catch (Exception)
                    {
                        // The catch rethrows unchanged, so exceptions reach the caller as if there
                        // were no try.
                        throw;
                    }

                });
            }
        }

        /*Recebe o orçamento salvo no formulário. A assinatura anterior é removida antes, para que
        uma mensagem seja tratada uma vez só.*/
        private void AssinaAtualizaLista()
        {
            MessagingCenter.Unsubscribe<FormOrcamentoViewModel, OrcamentoRapidoInfo>(this, "AtualizaLista");
            MessagingCenter.Subscribe<FormOrcamentoViewModel, OrcamentoRapidoInfo>(this, "AtualizaLista", (sender, orcamentoAlterado) =>
            {
                // Rows are matched by id_orcamento; a known quote is replaced at the same index so
                // it keeps its place, and an unknown one goes to the end.
                var item = Orcamentos.FirstOrDefault(c => c.id_orcamento == orcamentoAlterado.id_orcamento);
                if (item != null)
                {
                    var index = Orcamentos.IndexOf(item);
                    // The service-order link is taken from the listed row so the popup still
                    // offers "Iniciar Serviço" rather than "Gerar O.S" for an already linked
                    // quote.
                    orcamentoAlterado.id_ordem_servico = item.id_ordem_servico;
                    orcamentoAlterado.id_num_os = item.id_num_os;
                    Orcamentos.Remove(item);
                    Orcamentos.Insert(index, orcamentoAlterado);
                    OnPropertyChanged("Orcamentos");
                }
                else
                {
                    // Appended at the end even though offline pages are ordered newest first, so a
                    // new quote shows last until the list is reloaded.
                    Orcamentos.Add(orcamentoAlterado);

                    OnPropertyChanged("Orcamentos");
                }
            });
        }

        /// <summary>
        /// Created once in the constructor and only cleared or refilled afterwards, so bindings
        /// keep the same instance.
        /// </summary>
        public ObservableRangeCollection<OrcamentoRapidoInfo> Orcamentos { get; } //Lista de Orcamento

        /*Evento que chama página para Filtro do Orçamento*/
        public ICommand FiltrarCommand
        {
            get
            {
                return new Command(() =>
                {
                    // Passes this view model itself to the filter page.
                    Application.Current.MainPage.Navigation.PushModalAsync(new FiltrarOrcamento(this), false);
                });
            }
        }

        /// <summary>
        /// Bound to the list's load-more trigger; each read of the property builds a new Command.
        /// </summary>
        public ICommand LoadMoreDataCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await CarregarMaisDados();
                });
            }
        }


        public ListaOrcamentoViewModel()
        {

            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<OrcamentoRapidoInfo>>();
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();

            popupLayout = new Syncfusion.XForms.PopupLayout.SfPopupLayout();

            // An empty filter object, so CarregaDados can read id_cliente and the other filter
            // fields without a null check; id_cliente 0 means all clients offline.
            Orcamento = new OrcamentoRapidoInfo();

            Orcamentos = new ObservableRangeCollection<OrcamentoRapidoInfo>();

            // Busy is set before the first load, so a load-more request made while the first page
            // loads is dropped by CarregarMaisDados; CarregaDados clears it in its finally block.
            IsBusy = true;

            // Not awaited: the constructor returns at the first await and the load finishes later,
            // with its errors handled inside CarregaDados.
            CarregaDados();
        }



        /*Evento que carrega mais registros na lista de orcamento, 
        passa incremento para consulta na API*/
        public async Task CarregarMaisDados()
        {
            // The busy check lets one page load at a time, so two calls cannot read the same start
            // and add the same page twice.
            if (!IsBusy)
            {
                IsBusy = true;

                await CarregaDados();

                IsBusy = false;
            }
        }

        /*Evento que carrega a lista de orcamento se busca na API a partir de filtro e incremento*/
        public async Task CarregaDados()
        {
            try
            {
                // Nothing loads once the last page is reached or without the "AbaOrcamentos"
                // permission; in the latter case Msg keeps its loading text.
                if (Carregando)
                {
                    if (App.Dadosusuario.grupoPermissoes.Contains("AbaOrcamentos"))
                    {
                        if (App.Dadosusuario.offline)
                        {
                            // Offline, the local rows are filtered by the client chosen in the filter
                            // (0 = all) and paged by start/App.limit like the web service.
                            int id_cliente = Orcamento.id_cliente;
                            // The whole filtered set is read and paged in memory; with start 20
                            // and limit 20 it keeps rows 21 to 40, newest first by data_cadastro.
                            var listaOrcamento = (await _localDatabaseService.GetAllItems(c => id_cliente == 0 || c.id_cliente == id_cliente))
                                                 .OrderByDescending(c => c.data_cadastro).Skip(start).Take(App.limit).ToList();

                            // Each row is copied into a new object field by field; any field not
                            // listed keeps its default value.
                            var result = new List<OrcamentoRapidoInfo>();

                            foreach (var item in listaOrcamento)
                            {
                                result.Add(new OrcamentoRapidoInfo()
                                {
                                    id_ordem_servico = item.id_ordem_servico,
                                    id_num_os = item.id_num_os,
                                    tipo_ordem_servico = item.tipo_ordem_servico,
                                    id_orcamento = item.id_orcamento,
                                    cabecalho = item.cabecalho,
                                    num_orcamento = item.num_orcamento,
                                    valor_desconto = item.valor_desconto,
                                    valor_orcamento = item.valor_orcamento,
                                    valor_total_material = item.valor_total_material,
                                    tipo_orcamento = item.tipo_orcamento,
                                    valor_desconto_mat = item.valor_desconto_mat,
                                    problema_orcamento = item.problema_orcamento,
                                    data_cadastro = item.data_cadastro,
                                    data_inicio = item.data_inicio,
                                    data_fim = item.data_fim,
                                    id_cliente = item.id_cliente,
                                    detalhamento_servico = item.detalhamento_servico,
                                    nome_solicitante = item.nome_solicitante,
                                    email_envio = item.email_envio,
                                    nome_fantasia = item.nome_fantasia,
                                    email_cliente = item.email_cliente,
                                    cnpj_cpf = item.cnpj_cpf,
                                    telefone_cliente = item.telefone_cliente,
                                    id_vendedor = item.id_vendedor,
                                    nomeCompleto = item.nomeCompleto,
                                    valor_total = item.valor_total,
                                    situacao = item.situacao,

                                });
                            }    

                            // The not-found message appears only when both the list and the page
                            // are empty; an empty later page only stops loading further.
                            if (Orcamentos.Count() <= 0 && result.Count() <= 0)
                            {
                                Msg = "** Nenhum Registro Encontrado **";
                                OnPropertyChanged("Msg");

                                Carregando = false;

                                IsBusy = false;

                                return;
                            }

                            // A short page marks the end; with limit 20, a page of 13 rows sets
                            // Carregando false. If exactly 20 rows remained, the next call gets 0
                            // rows and stops here without the message.
                            if (result.Count() < App.limit)
                            {
                                Carregando = false;
                            }

                            start = start + App.limit;

                            if (result.Count > 0)
                            {
                                Orcamentos.AddRange(result);
                            }
                        }
                        else
                        {
                            // Online, the same start and limit go to the service together with
                            // company, sharing flag, user, super-user flag and every filter field,
                            // whereas the offline path filters by client only.
                            var listaOrcamento = await App.VendaSoapService.ListaOrcamentos(start, App.limit, App.Dadosusuario.id_empresa,
                                                                                     App.Dadosusuario.orcamento_compartilhado,
                                                                                     Orcamento.id_cliente, App.Dadosusuario.id_usuario,
                                                                                     App.Dadosusuario.super_usuario, Orcamento.num_orcamento,
                                                                                     Orcamento.filtro_data_atendimento, Orcamento.data_inicio,
                                                                                     Orcamento.data_fim);

                            if (Orcamentos.Count() <= 0 && listaOrcamento.Count() <= 0)
                            {
                                Msg = "** Nenhum Registro Encontrado **";

                                OnPropertyChanged("Msg");

                                Carregando = false;

                                IsBusy = false;

                                return;
                            }

                            // Counted before the short-page check, so total includes the final
                            // partial page.
                            total = total + listaOrcamento.Count();

                            if (listaOrcamento.Count() < App.limit)
                            {
                                Carregando = false;
                            }

                            start = start + App.limit;

                            if (listaOrcamento.Count > 0)
                            {
                                Orcamentos.AddRange(listaOrcamento);
                            }
                        }  
                    }
                }
                
            }
            catch (Exception ex)
            {
                // start is advanced only after a successful fetch, so after an error the next
                // load-more asks for the same page again.
                IsBusy = false;

                Controls.Util.RetornaMsg("Erro: " + ex.Message, 3);
            }
            finally
            {
                IsBusy = false;
            }
                      
        }


        /*Evento que inicia O.S a partir de orçamento*/
        private async Task IniciarServicoGenerico(OrcamentoRapidoInfo itemOrc)
        {

            // Replaced by the lookup result in either branch.
            OSInfo os = new OSInfo();

            if (App.Dadosusuario.offline)
            {
                // Offline, the service order is looked up by id and by the user's segment; one not
                // stored on the phone stops here with a message.
                os = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == itemOrc.id_ordem_servico && c.id_segmento == App.Dadosusuario.id_segmento);
            } 
            else 
            {
                os = await App.OrdemServicoSoapService.BuscaDadosOS(itemOrc.id_ordem_servico, App.Dadosusuario.id_empresa);
            }
            // A null from either source shows a message and opens nothing.
            if (os == null)
            {
                Controls.Util.RetornaMsg("Nenhum registro encontrado.", 2, 3);
                return;
            }

            // Describes the assignment screen: the OS id, situation "I", the OS description (empty
            // when null) and a subtitle with the OS number.
            FuncionarioInfo funcionario = new FuncionarioInfo();

            funcionario.id_ordem_servico = itemOrc.id_ordem_servico;
            funcionario.situacao = "I";
            funcionario.descricao = (os.descricao != null ? os.descricao.ToString() : "");
            funcionario.sub_descricao = "Colaboradore(s) que realizarão a O.S nº " + os.id_num_os;

            // The service order and this description are passed to the collaborator list, where
            // the people who will carry out the order are chosen.
            await Application.Current.MainPage.Navigation.PushModalAsync(new ListaColaborador(os, funcionario, null, null));
        }



        /// <summary>
        /// Neither argument is read, which is why FechaPopup can pass null for the event args.
        /// </summary>
        private void PopupLayout_Closing(object sender, Syncfusion.XForms.Core.CancelEventArgs e)
        {
            SelectItem = null;
        }

        /*Fecha o PopUp e limpa a seleção, como PopupLayout_Closing, para a mesma linha poder ser escolhida de novo*/
        private void FechaPopup()
        {
            popupLayout.IsOpen = false;
            PopupLayout_Closing(popupLayout, null);
        }

        /*Reinicia a paginação e recarrega a lista (após aprovar ou gerar O.S).*/
        private async Task RecarregaLista()
        {
            // The list, offset, count and end flag are all reset first; otherwise Carregando left
            // false by the last page would make the reload do nothing.
            Orcamentos.Clear();
            start = 0;
            total = 0;
            Carregando = true;
            Msg = "** Aguarde Carregando **";
            // Goes through CarregarMaisDados, so it is skipped while another load is running.
            await CarregarMaisDados();
        }

        /*PopUp de opções do orçamento selecionado: editar, aprovar, gerar O.S e iniciar o serviço*/
        private void OpcoesSelecaoOS(OrcamentoRapidoInfo itemOrc)
        {
            try
            {
                // Buttons are added in display order and then handed to RetornoPopup.
                var elementos = new List<object>();

                var btnEditar = new Button { Text = "Editar Orçamento", FontAttributes = FontAttributes.Bold };
                // Editing first fetches the full quote from the REST API by id; on failure or
                // empty data the API message is shown and the form is not opened.
                btnEditar.Clicked += async (s, e) =>
                {
                    FechaPopup();
                    var resposta = await new Services.ApiService<OrcamentoDTO>("/v1/orcamento").GetByIdAsync(itemOrc.id_orcamento);
                    if (!resposta.IsSuccess || resposta.Data == null)
                    {
                        Controls.Util.RetornaMsg(resposta.Message, 2, 3);
                        return;
                    }
                    // Subscribed so that saving the edit replaces the row in place.
                    AssinaAtualizaLista();
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormOrcamentoRapido(resposta.Data), false);
                };
                elementos.Add(btnEditar);

                // Approval is offered only for situations "E" and "A".
                if (itemOrc.situacao == "E" || itemOrc.situacao == "A")
                {
                    var btnAprovar = new Button { Text = "Aprovar Orçamento", FontAttributes = FontAttributes.Bold };
                    btnAprovar.Clicked += async (s, e) =>
                    {
                        FechaPopup();
                        var resultado = await App.VendaSoapService.AprovaOrc(App.Dadosusuario.id_empresa, itemOrc.id_orcamento);
                        Controls.Util.RetornaMsgWebApi(resultado);
                        // On success the whole list is reloaded from page one so the approved
                        // quote shows its new state.
                        if (Controls.Util.TrataMsgWebApi(resultado).success)
                            await RecarregaLista();
                    };
                    elementos.Add(btnAprovar);
                }

                // An unlinked quote offers "Gerar O.S" only with the "CriarOS" permission; a
                // linked one offers "Iniciar Serviço" instead, and an unlinked one without the
                // permission offers neither.
                if (itemOrc.id_ordem_servico <= 0 && App.Dadosusuario.grupoPermissoes.Contains("CriarOS"))
                {
                    var btnGerarOS = new Button { Text = "Gerar O.S", FontAttributes = FontAttributes.Bold };
                    btnGerarOS.Clicked += async (s, e) =>
                    {
                        FechaPopup();
                        // Same message name as the form's, but a different sender type, so this is
                        // a separate subscription; it reloads the whole list instead of patching
                        // one row.
                        MessagingCenter.Unsubscribe<GerarOSViewModel>(this, "AtualizaLista");
                        MessagingCenter.Subscribe<GerarOSViewModel>(this, "AtualizaLista", async (sender) => await RecarregaLista());
                        await Application.Current.MainPage.Navigation.PushModalAsync(new FormGerarOSOrcamento(itemOrc), false);
                    };
                    elementos.Add(btnGerarOS);
                }
                else if (itemOrc.id_ordem_servico > 0)
                {
                    var btnIniciar = new Button { Text = "Iniciar Serviço (O.S " + itemOrc.id_num_os + ")", FontAttributes = FontAttributes.Bold };
                    btnIniciar.Clicked += async (s, e) =>
                    {
                        FechaPopup();
                        await IniciarServicoGenerico(itemOrc);
                    };
                    elementos.Add(btnIniciar);
                }

                var btnFechar = new Button { Text = "Fechar", FontAttributes = FontAttributes.Bold };
                btnFechar.Clicked += (s, e) => FechaPopup();
                elementos.Add(btnFechar);

                // Stored in the field so that FechaPopup closes this popup and not an earlier one.
                popupLayout = Controls.Util.RetornoPopup("Orçamento " + itemOrc.num_orcamento, elementos);
                popupLayout.Show();
            }
            catch (Exception ex)
            {
                // Errors while building the popup are shown to the user instead of propagating out
                // of the SelectItem setter.
                Controls.Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

    }
}
