/*
 * Starts or finishes labor time on one order for a chosen set of collaborators, and can close the
 * order right after finishing. The mode comes from Colaborador.situacao, read through Finalizar.
 * CarregaDados loads the labor rows, keeps the open ones in abertas, switches a finish request to
 * start when none is open, and lists only the collaborators that fit the mode. Salvar then calls
 * IniciaServico or FinalizaServico. On a close it reuses Valida, EnviaAssinaturasFecha and
 * AtualizaLista from the base. Offline work goes to the local tables and flags the order row as
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Outros;
using JalleNex.Portable.Views.OrdemServico;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Início e fim do serviço da O.S por colaborador (ListaColaborador). Colaborador.situacao "I"
    /// inicia a mão de obra dos selecionados, "F" finaliza a que está em aberto (e pode fechar a O.S);
    /// sem mão de obra em aberto, "F" passa a iniciar. Local quando offline, web service quando online.
    /// </summary>
    public class ColaboradoresViewModel : AssinaturaFechamentoViewModel
    {
        private readonly ILocalDatabaseService<MaoObraOSInfo> _localDatabaseServiceMaoObra;
        private readonly ILocalDatabaseService<FuncionarioInfo> _localDatabaseServiceFunc;
        /// <summary>
        /// Open labor rows (start set, no end) from the last CarregaDados. FinalizaServico closes
        /// rows from this list, so it must be loaded first.
        /// </summary>
        List<MaoObraOSInfo> abertas = new List<MaoObraOSInfo>();

        public FuncionarioInfo Colaborador { get; set; }

        public ObservableRangeCollection<FuncionarioInfo> Colaboradores { get; set; }

        bool Finalizar => Colaborador.situacao == "F";

        bool opcao_Fechar_OS;
        public bool Opcao_Fechar_OS
        {
            get => opcao_Fechar_OS;
            set => SetProperty(ref opcao_Fechar_OS, value);
        }

        bool fechar_OS;
        public bool Fechar_OS
        {
            get => fechar_OS;
            set => SetProperty(ref fechar_OS, value);
        }

        string texto_botao;
        public string Texto_botao
        {
            get => texto_botao;
            set => SetProperty(ref texto_botao, value);
        }

        Color cor_botao;
        public Color Cor_botao
        {
            get => cor_botao;
            set => SetProperty(ref cor_botao, value);
        }

        public ICommand IniciarFinalizarCommand => new Command(async () => await Salvar());
        public ICommand RemoverUsuarioCommand => new Command<FuncionarioInfo>((item) => Colaboradores.Remove(item));
        public ICommand AdicionarCommand => new Command(async () => await Adicionar());

        /// <summary>
        /// Copies only the order fields this screen uses into a new OSInfo, so setting members here
        /// leaves the caller's object unchanged.
        /// </summary>
        public ColaboradoresViewModel(FuncionarioInfo colaborador, OSInfo dadosOS, OrdemServicoViewModel viewModelOS, FiltrarOSQRCodeViewModel viewModelQR)
            : base(new OSInfo
            {
                id_ordem_servico = dadosOS.id_ordem_servico,
                id_num_os = dadosOS.id_num_os,
                descricao = dadosOS.descricao,
                id_cliente = dadosOS.id_cliente,
                tipo_ordem_servico = dadosOS.tipo_ordem_servico,
                qtdeAtividade = dadosOS.qtdeAtividade
            })
        {
            _localDatabaseServiceMaoObra = DependencyService.Get<ILocalDatabaseService<MaoObraOSInfo>>();
            _localDatabaseServiceFunc = DependencyService.Get<ILocalDatabaseService<FuncionarioInfo>>();
            _ViewModelOS = viewModelOS;
            _ViewModelQR = viewModelQR;
            Colaborador = colaborador;
            Colaboradores = new ObservableRangeCollection<FuncionarioInfo>();
            // The activity status options show for preventive orders, or for any order with
            // activities.
            Opcao_preventiva = dadosOS.tipo_ordem_servico == "P" || dadosOS.qtdeAtividade > 0;
            // An order with no closing date counts as open, which allows the close option.
            AtualizaBotao(dadosOS.data_fechamento_os == null);
        }

        void AtualizaBotao(bool aberta)
        {
            Texto_botao = Finalizar ? "Finalizar Serviço" : "Iniciar Serviço";
            Cor_botao = (Color)Application.Current.Resources[Finalizar ? "VermelhoColor" : "VerdeColor"];
            // Closing is offered only when finishing an open order. Hiding the option also clears
            // the choice, so Salvar does not close.
            Opcao_Fechar_OS = Finalizar && aberta;
            if (!Opcao_Fechar_OS)
                Fechar_OS = false;
        }

        protected override async Task CarregaDados()
        {
            try
            {
                Colaboradores.Clear();
                List<FuncionarioInfo> colaboradores;
                List<MaoObraOSInfo> maoObras;
                int id_os = OrdemServico.id_ordem_servico;
                if (App.Dadosusuario.offline)
                {
                    maoObras = await _localDatabaseServiceMaoObra.GetAllItems(c => c.id_ordem_servico_tempo_maodeobra == id_os);
                    var funcionarios = await _localDatabaseServiceFunc.GetAllItems();
                    // Offline there is no collaborator list for the order, so one is built from
                    // its labor rows, one entry per employee. The name and rate come from the
                    // employee table, falling back to the row's own name. Example: rows for
                    // employees 4, 4 and 9 give two collaborators.
                    colaboradores = maoObras.GroupBy(c => c.id_funcionario_tempo_mao_de_obra).Select(g =>
                    {
                        var f = funcionarios.FirstOrDefault(c => c.idfuncionario == g.Key);
                        return new FuncionarioInfo() { idfuncionario = g.Key, nome_funcionario = f?.nome_funcionario ?? g.First().nome_colaborador, valor_hora = f?.valor_hora };
                    }).ToList();
                }
                else
                {
                    colaboradores = await App.OrdemServicoSoapService.ListaColaboradorOS(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, id_os, App.Dadosusuario.idsHasEmpSeg);
                    maoObras = await App.OrdemServicoSoapService.ListaMaoObraOS(App.Dadosusuario.id_empresa, id_os);
                }

                // A null labor list counts as empty.
                abertas = (maoObras ?? new List<MaoObraOSInfo>()).Where(c => c.data_inicio_tempo_mao_de_obra != null && c.data_final_tempo_mao_de_obra == null).ToList();
                // With nothing to finish, the screen switches to starting and the close option is
                // turned off.
                if (Finalizar && abertas.Count == 0)
                {
                    Colaborador.situacao = "I";
                    AtualizaBotao(false);
                }

                // Finalizar lista quem tem mão de obra em aberto; iniciar, os demais colaboradores da O.S.
                var lista = (colaboradores ?? new List<FuncionarioInfo>()).Where(c => abertas.Any(m => m.id_funcionario_tempo_mao_de_obra == c.idfuncionario) == Finalizar).ToList();
                // Every listed collaborator starts selected and tied to this order. Example: if A
                // has an open row and B does not, finishing lists A and starting lists B.
                foreach (var item in lista)
                {
                    item.id_ordem_servico = id_os;
                    item.selecionar = true;
                }
                if (lista.Count > 0)
                    Colaboradores.AddRange(lista);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Acrescenta um colaborador do cadastro à lista.
        /// </summary>
        async Task Adicionar()
        {
            try
            {
                List<ComboMaoObra> cadastro;
                if (App.Dadosusuario.offline)
                    cadastro = (await _localDatabaseServiceFunc.GetAllItems()).Select(c => new ComboMaoObra() { idfuncionario = c.idfuncionario, nome_funcionario = c.nome_funcionario, valor_hora = c.valor_hora }).ToList();
                else
                    cadastro = await App.OrdemServicoSoapService.ListaComboColaborador(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, false, App.Dadosusuario.idsHasEmpSeg);

                // Collaborators already on the list are left out of the choices.
                var opcoes = cadastro.Where(c => !Colaboradores.Any(a => a.idfuncionario == c.idfuncionario)).ToList();
                if (opcoes.Count == 0)
                {
                    Util.RetornaMsg("Nenhum colaborador para adicionar.", 2, 3);
                    return;
                }
                string nome = await Application.Current.MainPage.DisplayActionSheet("Colaborador", "Cancelar", null, opcoes.Select(c => c.nome_funcionario).ToArray());
                // The sheet returns the chosen name, and cancelling matches nothing. When names
                // repeat, the first matching entry is used.
                var escolhido = opcoes.FirstOrDefault(c => c.nome_funcionario == nome);
                if (escolhido != null)
                    Colaboradores.Add(new FuncionarioInfo() { idfuncionario = escolhido.idfuncionario, nome_funcionario = escolhido.nome_funcionario, valor_hora = escolhido.valor_hora, id_ordem_servico = OrdemServico.id_ordem_servico, selecionar = true });
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        protected override async Task Salvar()
        {
            if (ShowIcon)
                return;
            var selecionados = Colaboradores.Where(c => c.selecionar).ToList();
            if (selecionados.Count == 0)
            {
                Util.RetornaMsg("Atenção, selecione ao menos um colaborador.", 2, 3);
                return;
            }
            // The signature and date rules from Valida apply only when the order is also being
            // closed.
            if (Fechar_OS && !Valida(true))
                return;

            try
            {
                ShowIcon = true;
                DateTime agora = DateTime.Now;
                // Finishing with a close uses the chosen closing date, or now if there is none, as
                // the end of the labor. Starting and plain finishing use now.
                bool salvou = Finalizar
                    ? await FinalizaServico(selecionados, Fechar_OS ? OrdemServico.data_fechamento_os ?? agora : agora)
                    : await IniciaServico(selecionados, agora);
                // A labor failure has already shown its message or the pending form, and nothing
                // is closed.
                if (!salvou)
                    return;

                var ids = new List<int> { OrdemServico.id_ordem_servico };
                if (Fechar_OS)
                {
                    // The labor is already saved at this point, so a failed close is reported
                    // separately from it.
                    bool fechou = await EnviaAssinaturasFecha(ids, true);
                    Util.RetornaMsg(fechou ? "Serviço finalizado e O.S fechada." : "Serviço finalizado. Erro ao fechar a O.S.", fechou ? 1 : 3, 3);
                    await AtualizaLista(ids, false, fechou, false);
                }
                else
                {
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                    Util.RetornaMsg(Finalizar ? "Serviço finalizado." : "Serviço iniciado.", 1, 3);
                }
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                ShowIcon = false;
            }
        }

        async Task MarcaAlterada()
        {
            // Flags the local order row so its labor changes are sent on the next upload. If there
            // is no row, nothing changes.
            OSInfo osInfo = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == OrdemServico.id_ordem_servico);
            if (osInfo != null)
            {
                osInfo.alterado = true;
                await _localDatabaseServiceOS.UpdateItem(osInfo);
            }
        }

        /// <summary>
        /// Abre a mão de obra de cada selecionado. Um colaborador com serviço em aberto em outra O.S
        /// (sem a permissão colaborador_outras_os) leva ao FormOrdemServicoPendente.
        /// </summary>
        async Task<bool> IniciaServico(List<FuncionarioInfo> selecionados, DateTime inicio)
        {
            int id_os = OrdemServico.id_ordem_servico;
            // The order number shown to the user, falling back to the internal id.
            string osAtual = (OrdemServico.id_num_os ?? id_os).ToString();
            foreach (var item in selecionados)
            {
                if (App.Dadosusuario.offline)
                {
                    int id_func = item.idfuncionario;
                    // Looks for an open labor row of the same employee on a different order.
                    var outra = await _localDatabaseServiceMaoObra.GetFirstOrDefault(c => c.id_funcionario_tempo_mao_de_obra == id_func && c.data_final_tempo_mao_de_obra == null && c.id_ordem_servico_tempo_maodeobra != id_os);
                    if (outra != null && !App.Dadosusuario.colaborador_outras_os)
                    {
                        int id_outra = outra.id_ordem_servico_tempo_maodeobra;
                        var osPendente = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == id_outra);
                        await Application.Current.MainPage.Navigation.PushModalAsync(new FormOrdemServicoPendente((osPendente?.id_num_os ?? id_outra).ToString(), osAtual));
                        // Stops at the first blocked collaborator. Rows already added for earlier
                        // collaborators in the loop stay saved.
                        return false;
                    }
                    await _localDatabaseServiceMaoObra.AddItem(new MaoObraOSInfo()
                    {
                        id_ordem_servico_tempo_maodeobra = id_os,
                        id_funcionario_tempo_mao_de_obra = id_func,
                        nome_colaborador = item.nome_funcionario,
                        data_inicio_tempo_mao_de_obra = inicio,
                        custo_hora_tempo_mao_de_obra = item.valor_hora
                    });
                    await MarcaAlterada();
                }
                else
                {
                    string retorno = await App.OrdemServicoSoapService.Salva_MaoObraOS(null, id_os, item.idfuncionario, inicio, null, item.valor_hora, null, null,
                        App.Dadosusuario.id_empresa, null, null, App.Dadosusuario.colaborador_outras_os);
                    if (retorno != null && retorno.StartsWith("Erro"))
                    {
                        // O servidor informa o nº da O.S com o serviço em aberto: "... em aberto na OS 1004."
                        int posicao = retorno.IndexOf("na OS ");
                        // Skips the 6 characters of "na OS ": from "... em aberto na OS 1004." the
                        // substring is "1004.", and the trim leaves "1004".
                        if (posicao >= 0)
                            await Application.Current.MainPage.Navigation.PushModalAsync(new FormOrdemServicoPendente(retorno.Substring(posicao + 6).TrimEnd('.', ' '), osAtual));
                        else
                            Util.RetornaMsg(retorno, 2, 3);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Fecha a mão de obra em aberto dos selecionados; todos selecionados, de uma vez
        /// (Salva_TodasMaoObraOS).
        /// </summary>
        async Task<bool> FinalizaServico(List<FuncionarioInfo> selecionados, DateTime fim)
        {
            // Only the open rows of selected collaborators are closed.
            var fechar = abertas.Where(m => selecionados.Any(c => c.idfuncionario == m.id_funcionario_tempo_mao_de_obra)).ToList();
            if (fechar.Count == 0)
            {
                Util.RetornaMsg("Nenhum serviço em aberto para os colaboradores selecionados.", 2, 3);
                return false;
            }
            // Any row starting after the end time blocks the whole finish.
            if (fechar.Any(m => m.data_inicio_tempo_mao_de_obra > fim))
            {
                Util.RetornaMsg("A data final deve ser maior que a data inicial.", 2, 3);
                return false;
            }

            if (App.Dadosusuario.offline)
            {
                foreach (var m in fechar)
                {
                    m.data_final_tempo_mao_de_obra = fim;
                    // Hours worked minus the lunch break, taken from the time part of
                    // intervalo_almoco, priced at the row's hourly rate, floored at zero and
                    // rounded to two decimals. Example: 08:00 to 12:30 with a 00:30 lunch at 25
                    // per hour gives 4 × 25 = 100.00.
                    double horas = (fim - (DateTime)m.data_inicio_tempo_mao_de_obra - (m.intervalo_almoco?.TimeOfDay ?? TimeSpan.Zero)).TotalHours;
                    m.custo_total_tempo_mao_de_obra = Math.Round(Math.Max(horas, 0) * (m.custo_hora_tempo_mao_de_obra ?? 0), 2);
                    await _localDatabaseServiceMaoObra.UpdateItem(m);
                }
                await MarcaAlterada();
                return true;
            }

            string retorno;
            // When every open row is being closed, one call closes them all for the order.
            // Otherwise each row is sent separately.
            if (fechar.Count == abertas.Count)
            {
                retorno = await App.OrdemServicoSoapService.Salva_TodasMaoObraOS(OrdemServico.id_ordem_servico, fim, App.Dadosusuario.id_empresa);
            }
            else
            {
                retorno = null;
                foreach (var m in fechar)
                {
                    retorno = await App.OrdemServicoSoapService.Salva_MaoObraOS(m.id_tempo_mao_de_obra, m.id_ordem_servico_tempo_maodeobra, m.id_funcionario_tempo_mao_de_obra,
                        m.data_inicio_tempo_mao_de_obra, fim, m.custo_hora_tempo_mao_de_obra, null, m.valor_comissao?.ToString(CultureInfo.InvariantCulture),
                        App.Dadosusuario.id_empresa, m.atividade_detalhada, m.intervalo_almoco, true);
                    // Stops at the first reply starting with Erro. Rows sent before it stay closed
                    // on the server.
                    if (retorno != null && retorno.StartsWith("Erro"))
                        break;
                }
            }
            // Also catches a failure from the single all-rows call.
            if (retorno != null && retorno.StartsWith("Erro"))
            {
                Util.RetornaMsg(retorno, 2, 3);
                return false;
            }
            return true;
        }
    }
}
