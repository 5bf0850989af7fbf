/*
 * Builds a work order seeded from either a quick quote or a service ticket, loads the pickers the
 * form needs, and submits the order through one of two web service calls. Exactly one of
 * _orcamento and _atendimento is set, by whichever constructor ran, and Salvar branches on it. The
 * quote path sends positional arguments to GerarOSOrcamento, and the ticket path sends a JSON
 * object to GerarOSAtendimento. Choosing a team reloads the collaborator list for that team. The
 * maintenance and checklist switches decide whether a structure item and an activity group must be
 * chosen before saving. IsBusy is set by the constructors and cleared only at the end of
 * CarregaDados.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Orcamento
{
    /// <summary>
    /// Gera uma O.S a partir de um orçamento (FormGerarOSOrcamento) ou de um ticket (FormGerarOSTikets).
    /// </summary>
    public class GerarOSViewModel : EstruturaOSViewModel
    {
        /// <summary>
        /// Set only by the quote constructor. Null here means the form was opened from a ticket, so
        /// Salvar takes the GerarOSAtendimento path.
        /// </summary>
        private readonly OrcamentoRapidoInfo _orcamento;
        /// <summary>
        /// Set only by the ticket constructor, and read only in Salvar's ticket branch for
        /// id_atendimento.
        /// </summary>
        private readonly AtendimentoInfo _atendimento;

        /// <summary>
        /// Teams, collaborators and activity groups shown in the pickers. CarregaDados fills each
        /// one only while it is empty, so running it again does not duplicate entries.
        /// </summary>
        public ObservableRangeCollection<EquipeInfo> EquipeCollection { get; } = new ObservableRangeCollection<EquipeInfo>();
        public ObservableRangeCollection<FuncionarioInfo> ColaboradorCollection { get; } = new ObservableRangeCollection<FuncionarioInfo>();
        public ObservableRangeCollection<ComboCheckListAtividade> CheckListCollection { get; } = new ObservableRangeCollection<ComboCheckListAtividade>();

        object selectTipoServico;
        public object SelectTipoServico { get { return selectTipoServico; } set { SetProperty(ref selectTipoServico, value); } }

        object selectColaborador;
        public object SelectColaborador { get { return selectColaborador; } set { SetProperty(ref selectColaborador, value); } }

        object selectChecklist;
        public object SelectChecklist { get { return selectChecklist; } set { SetProperty(ref selectChecklist, value); } }

        EquipeInfo selectEquipe;
        public EquipeInfo SelectEquipe
        {
            get { return selectEquipe; }
            set
            {
                // Reloads collaborators only when SetProperty reports a change. A null team passes
                // a null id, which is the same filter CarregaDados uses for the full list.
                if (SetProperty(ref selectEquipe, value))
                    CarregaColaboradores(value?.id_equipe);
            }
        }

        bool addCheckList;
        public bool AddCheckList
        {
            get { return addCheckList; }
            set
            {
                // Turning the checklist off also drops any chosen activity group, so a group
                // picked earlier is not sent once the switch is off.
                if (SetProperty(ref addCheckList, value))
                {
                    Hidden_grupo_atividade = value;
                    if (!value)
                        OrdemServico.id_grupo_atividade = null;
                }
            }
        }

        bool hidden_grupo_atividade;
        public bool Hidden_grupo_atividade { get { return hidden_grupo_atividade; } set { SetProperty(ref hidden_grupo_atividade, value); } }

        /// <summary>
        /// Marcado, a O.S fica vinculada ao item da estrutura escolhido (ItensEstruturaGeralView).
        /// </summary>
        bool osManutencao;
        public bool OSManutencao
        {
            get { return osManutencao; }
            set
            {
                // Shows or hides the structure pickers in step with the switch. ItemEstrutura
                // ignores the chosen items while it is off.
                if (SetProperty(ref osManutencao, value))
                    Hidden_estrutura = value;
            }
        }

        /// <summary>
        /// The new order takes the client, requester and description from the quote, plus the quote
        /// id so the service can link them. The scheduled date starts at the current time.
        /// </summary>
        public GerarOSViewModel(OrcamentoRapidoInfo orcamento) : base(new OSInfo
        {
            id_orcamento = orcamento.id_orcamento,
            id_cliente = orcamento.id_cliente,
            nome_solicitante = orcamento.nome_solicitante,
            descricao = orcamento.problema_orcamento,
            data_programa_ordem_servico = DateTime.Now,
        })
        {
            _orcamento = orcamento;
            Inicia();
        }

        /// <summary>
        /// Seeds the order the same way from a ticket, but with no quote id. The ticket id travels
        /// only in the JSON built by Salvar.
        /// </summary>
        public GerarOSViewModel(AtendimentoInfo atendimento) : base(new OSInfo
        {
            id_cliente = atendimento.id_cliente,
            nome_solicitante = atendimento.solicitante,
            descricao = atendimento.descricao,
            data_programa_ordem_servico = DateTime.Now,
        })
        {
            _atendimento = atendimento;
            Inicia();
        }

        private void Inicia()
        {
            // O cliente vem do orçamento/ticket: só a localização e os itens abaixo dela são escolhidos.
            EnabledCliente = false;
            // The structure pickers start hidden until OSManutencao is switched on, and IsBusy
            // stays set until CarregaDados finishes.
            Hidden_estrutura = false;
            IsBusy = true;
        }

        /// <summary>
        /// Each read of these properties builds a new Command that wraps the async method.
        /// </summary>
        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());

        public ICommand SalvarCommand => new Command(async () => await Salvar());

        public async Task CarregaDados()
        {
            try
            {
                int emp = App.Dadosusuario.id_empresa;
                await CarregaCombo("TS");
                if (EquipeCollection.Count == 0)
                    EquipeCollection.AddRange(await App.AtendimentoSoapService.ListaEquipe(emp, App.Dadosusuario.id_segmento));
                // Starts with every collaborator, using a null team. Picking a team later replaces
                // this list through CarregaColaboradores.
                if (ColaboradorCollection.Count == 0)
                    ColaboradorCollection.AddRange(await App.AtendimentoSoapService.ListaFuncionario(emp, App.Dadosusuario.idsHasEmpSeg, null));
                if (CheckListCollection.Count == 0)
                    CheckListCollection.AddRange(await App.OrdemServicoSoapService.ListaGrupoAtividade(emp, App.Dadosusuario.idsHasEmpSeg));
                await CarregaClientes();
                // Preselects the client copied from the quote or ticket, matched by Id after
                // CarregaClientes. If no client matches, the selection becomes null.
                SelecionaItemCliente = ClienteCollection.FirstOrDefault(c => c.Id == OrdemServico.id_cliente);
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                // Runs on both success and failure, so the busy indicator set in Inicia is always
                // cleared.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Declared async void so it can run from the SelectEquipe setter, and its own catch keeps
        /// errors from escaping, since no caller awaits it. The list is cleared before the await,
        /// so it stays empty while the request runs.
        /// </summary>
        async void CarregaColaboradores(int? id_equipe)
        {
            try
            {
                ColaboradorCollection.Clear();
                ColaboradorCollection.AddRange(await App.AtendimentoSoapService.ListaFuncionario(App.Dadosusuario.id_empresa, App.Dadosusuario.idsHasEmpSeg, id_equipe));
            }
            catch (Exception ex) { Util.RetornaMsg("Erro: " + ex.Message, 3, 3); }
        }

        /// <summary>
        /// O item da estrutura mais baixo escolhido e o seu tipo (L, O, C ou P).
        /// </summary>
        private (int? id, string tipo) ItemEstrutura()
        {
            // Checks from the deepest level up (piece, component, object, location) and returns
            // the first id above zero. A null id fails the > 0 test. Example: local 5, objeto 12
            // and componente null give (12, "O").
            if (!OSManutencao)
                return (null, null);
            if (OrdemServico.id_peca_ordem_servico > 0) return (OrdemServico.id_peca_ordem_servico, "P");
            if (OrdemServico.id_componente_ordem_servico > 0) return (OrdemServico.id_componente_ordem_servico, "C");
            if (OrdemServico.id_objeto_ordem_servico > 0) return (OrdemServico.id_objeto_ordem_servico, "O");
            if (OrdemServico.id_local_ordem_servico > 0) return (OrdemServico.id_local_ordem_servico, "L");
            return (null, null);
        }

        public async Task Salvar()
        {
            try
            {
                // ShowIcon doubles as an in-progress flag: a second tap while a send is running is
                // ignored.
                if (ShowIcon)
                    return;
                if (OrdemServico.data_programa_ordem_servico == null)
                {
                    Util.RetornaMsg("Informe a data/hora do atendimento.", 2, 3);
                    return;
                }
                if (OrdemServico.data_previsao_final != null && OrdemServico.data_previsao_final < OrdemServico.data_programa_ordem_servico)
                {
                    Util.RetornaMsg("A previsão de término é anterior à data do atendimento.", 2, 3);
                    return;
                }
                // Rejects both a missing service type id and a non-positive one.
                if (OrdemServico.id_tipo_servico_ordem_servico == null || OrdemServico.id_tipo_servico_ordem_servico <= 0)
                {
                    Util.RetornaMsg("Informe o tipo de serviço.", 2, 3);
                    return;
                }
                // The negated > 0 test also catches a null group, because null > 0 is false.
                if (AddCheckList && !(OrdemServico.id_grupo_atividade > 0))
                {
                    Util.RetornaMsg("Informe o checklist.", 2, 3);
                    return;
                }
                var estrutura = ItemEstrutura();
                // With maintenance on, at least one structure level must be chosen; otherwise
                // ItemEstrutura returns (null, null).
                if (OSManutencao && estrutura.id == null)
                {
                    Util.RetornaMsg("Informe o item da estrutura geral.", 2, 3);
                    return;
                }

                // Set only after every check has passed, so a failed check leaves the form usable.
                ShowIcon = true;
                string resultado;
                if (_orcamento != null)
                {
                    // A responsible id above zero is sent as a one-element array, otherwise as an
                    // empty array. The structure goes as an id plus the level letter from
                    // ItemEstrutura.
                    resultado = await App.VendaSoapService.GerarOSOrcamento(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.id_usuario,
                        _orcamento.id_orcamento, DateTime.Now, OrdemServico.data_programa_ordem_servico.Value, estrutura.id, estrutura.tipo, OrdemServico.id_equipe,
                        OrdemServico.ids_resp_app > 0 ? new[] { OrdemServico.ids_resp_app.Value } : new int[0], OrdemServico.descricao, OrdemServico.data_previsao_final,
                        OrdemServico.id_prioridade, OrdemServico.id_tipo_servico_ordem_servico, OrdemServico.id_grupo_atividade);
                }
                else
                {
                    // The member names of this anonymous object become the JSON keys, so renaming
                    // one changes what GerarOSAtendimento receives. Note that the description
                    // travels as observacao.
                    var dados = new
                    {
                        id_atendimento = _atendimento.id_atendimento,
                        id_empresa = App.Dadosusuario.id_empresa,
                        id_segmento = App.Dadosusuario.id_segmento,
                        id_usuario = App.Dadosusuario.id_usuario,
                        data_programa_ordem_servico = OrdemServico.data_programa_ordem_servico,
                        data_previsao_final = OrdemServico.data_previsao_final,
                        id_tipo_servico_ordem_servico = OrdemServico.id_tipo_servico_ordem_servico,
                        id_prioridade = OrdemServico.id_prioridade,
                        id_equipe = OrdemServico.id_equipe,
                        ids_resp_app = OrdemServico.ids_resp_app,
                        id_grupo_atividade = OrdemServico.id_grupo_atividade,
                        tipo_estrutura = estrutura.tipo,
                        id_estrutura = estrutura.id,
                        observacao = OrdemServico.descricao,
                    };
                    resultado = await App.AtendimentoSoapService.GerarOSAtendimento(JsonConvert.SerializeObject(dados));
                }

                // The reply is parsed into msg, success and warning, and the message is shown
                // whatever the outcome.
                var retorno = Util.TrataMsgWebApi(resultado);
                Util.RetornaMsg(retorno.msg, Util.TrataTipoMsg(retorno.success, retorno.warning), 3);
                if (retorno.success)
                {
                    // Subscribers to AtualizaLista from this view model are notified before the
                    // modal is closed.
                    MessagingCenter.Send(this, "AtualizaLista");
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                }
                // Reached on both success and a failed reply. On failure this re-enables saving so
                // the user can retry.
                ShowIcon = false;
            }
            catch (Exception ex)
            {
                // An exception from either service, or from closing the modal, also resets the
                // flag.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}
