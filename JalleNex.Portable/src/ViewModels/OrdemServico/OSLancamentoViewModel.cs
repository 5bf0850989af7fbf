/*
 * Edits the header fields of an existing OS held in the inherited OrdemServico object. Online,
 * CarregaDados fetches the full record and copies a fixed set of fields into that same object with
 * CopiaDados. It then fills five combo lists and preselects matching entries; offline it only
 * re-raises bindings on the object as passed. Salvar requires Necessidade, then either copies the
 * object into its local row and flags that row alterado, or sends every field to
 * SalvaLancamentoOSGenerico. After a save it recomputes colours and labels, writes the object back
 * into the parent lists and closes the modal.
 */
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Outros;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Dados (cabeçalho) de uma O.S existente (FormCadastroOS): carregados com BuscaDadosOS e
    /// gravados com SalvaLancamentoOSGenerico; offline, na O.S do banco local.
    /// </summary>
    public class OSLancamentoViewModel : EstruturaOSViewModel
    {
        readonly ILocalDatabaseService<OSInfo> _localDatabaseService;
        /// <summary>
        /// Either parent may be null; AtualizaLista skips a missing one, so the page works when
        /// opened from either list.
        /// </summary>
        readonly OrdemServicoViewModel _ViewModelOS;
        readonly FiltrarOSQRCodeViewModel _ViewModelQR;

        ComboTipoServico selectedItemTipoServico;
        /// <summary>
        /// These only preselect the combos in CarregaDados; Salvar reads the ids from OrdemServico,
        /// not from these properties.
        /// </summary>
        public ComboTipoServico SelectedItemTipoServico { get { return selectedItemTipoServico; } set { SetProperty(ref selectedItemTipoServico, value); } }

        ComboDefeito selectedItemDefeito;
        public ComboDefeito SelectedItemDefeito { get { return selectedItemDefeito; } set { SetProperty(ref selectedItemDefeito, value); } }

        ComboCausa selectedItemCausa;
        public ComboCausa SelectedItemCausa { get { return selectedItemCausa; } set { SetProperty(ref selectedItemCausa, value); } }

        ComboSolucao selectedItemSolucao;
        public ComboSolucao SelectedItemSolucao { get { return selectedItemSolucao; } set { SetProperty(ref selectedItemSolucao, value); } }

        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());

        public ICommand SalvarCommand => new Command(async () => await Salvar());

        public OSLancamentoViewModel(OSInfo parametros, OrdemServicoViewModel viewModelOS, FiltrarOSQRCodeViewModel viewModelQR) : base(parametros)
        {
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _ViewModelOS = viewModelOS;
            _ViewModelQR = viewModelQR;
            // IsBusy starts true and CarregaDados clears it in its finally block, whichever branch
            // runs.
            IsBusy = true;
        }

        async Task CarregaDados()
        {
            try
            {
                // Offline, the passed object is used as it is and no combo lists are loaded.
                if (!App.Dadosusuario.offline)
                {
                    // A linha da lista não traz todos os campos: a O.S completa vem do servidor.
                    var dados = await App.OrdemServicoSoapService.BuscaDadosOS(OrdemServico.id_ordem_servico, App.Dadosusuario.id_empresa);
                    // A null reply keeps the passed values; the combos still load and preselect
                    // from them.
                    if (dados != null)
                        CopiaDados(dados, OrdemServico);
                    // The five lists load one after another, each awaited before the next, so the
                    // selections below see all of them filled.
                    foreach (var tipo in new[] { "TS", "AR", "DF", "CA", "SO" })
                        await CarregaCombo(tipo);
                    // Each selection is the first entry whose id equals the OS's id, or null when
                    // none matches, which leaves that combo empty.
                    SelectedItemTipoServico = TipoServicoCollection.FirstOrDefault(c => c.id_tipo_servico == OrdemServico.id_tipo_servico_ordem_servico);
                    SelectedItemArt = ArtCollection.FirstOrDefault(c => c.id_art == OrdemServico.id_art);
                    SelectedItemDefeito = DefeitoCollection.FirstOrDefault(c => c.id_defeito == OrdemServico.id_defeito_ordem_servico);
                    SelectedItemCausa = CausaCollection.FirstOrDefault(c => c.id_causa == OrdemServico.id_causa_ordem_servico);
                    SelectedItemSolucao = SolucaoCollection.FirstOrDefault(c => c.id_solucao == OrdemServico.id_solucao_ordem_servico);
                }
                // CopiaDados changed fields inside the same object, so OrdemServico is re-raised
                // for bindings to reread it, along with SelectedPriorityIndex.
                OnPropertyChanged("OrdemServico");
                OnPropertyChanged("SelectedPriorityIndex");
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Copies a fixed list of header fields from one OS to another: from the server reply to
        /// the screen object on load, and from the screen object to the local row on save. Fields
        /// not listed, such as situacao_ordem_servico, id_local_ordem_servico or
        /// id_peca_ordem_servico, keep the target's values.
        /// </summary>
        static void CopiaDados(OSInfo de, OSInfo para)
        {
            para.data_solicitaca_ordem_servico = de.data_solicitaca_ordem_servico;
            para.data_programa_ordem_servico = de.data_programa_ordem_servico;
            para.data_previsao_final = de.data_previsao_final;
            para.id_tipo_servico_ordem_servico = de.id_tipo_servico_ordem_servico;
            para.nome_solicitante = de.nome_solicitante;
            para.necessidade_ordem_servico = de.necessidade_ordem_servico;
            para.obs_ordem_servico = de.obs_ordem_servico;
            para.recomendacoes_ordem_servico = de.recomendacoes_ordem_servico;
            para.id_defeito_ordem_servico = de.id_defeito_ordem_servico;
            para.texto_defeito_ordem_servico = de.texto_defeito_ordem_servico;
            para.id_causa_ordem_servico = de.id_causa_ordem_servico;
            para.texto_causa_ordem_servico = de.texto_causa_ordem_servico;
            para.id_solucao_ordem_servico = de.id_solucao_ordem_servico;
            para.texto_solucao_ordem_servico = de.texto_solucao_ordem_servico;
            para.id_art = de.id_art;
            para.id_contrato_cliente = de.id_contrato_cliente;
            para.valor_ordem_servico = de.valor_ordem_servico;
            para.valor_material_os = de.valor_material_os;
            para.valor_frete = de.valor_frete;
            para.codigo = de.codigo;
            para.id_orcamento = de.id_orcamento;
            para.id_prioridade = de.id_prioridade;
        }

        async Task Salvar()
        {
            try
            {
                // ShowIcon is the reentry guard. The Necessidade check runs before ShowIcon is
                // set, so an empty field only shows its message and nothing stays locked.
                if (ShowIcon)
                    return;
                if (string.IsNullOrWhiteSpace(OrdemServico.necessidade_ordem_servico))
                {
                    Util.RetornaMsg("Informe a Necessidade.", 2, 3);
                    return;
                }
                ShowIcon = true;
                var os = OrdemServico;

                if (App.Dadosusuario.offline)
                {
                    // If no local row matches, CopiaDados throws on the null target and the catch
                    // shows the error.
                    var local = await _localDatabaseService.GetFirstOrDefault(c => c.id_ordem_servico == os.id_ordem_servico);
                    CopiaDados(os, local);
                    local.alterado = true;
                    await _localDatabaseService.UpdateItem(local);
                }
                else
                {
                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        Util.RetornaMsg(App.MsgDispositivoOffline, 2, 3);
                        ShowIcon = false;
                        return;
                    }
                    // An id_orcamento of zero or less is sent as null, so 0 becomes null while 15
                    // stays 15.
                    var retorno = await App.OrdemServicoSoapService.SalvaLancamentoOSGenerico(App.Dadosusuario.id_empresa, os.id_ordem_servico, os.data_programa_ordem_servico, os.data_solicitaca_ordem_servico, os.id_tipo_servico_ordem_servico, os.nome_solicitante, os.obs_ordem_servico, os.id_defeito_ordem_servico, os.texto_defeito_ordem_servico, os.id_causa_ordem_servico, os.texto_causa_ordem_servico, os.id_solucao_ordem_servico, os.id_local_ordem_servico, os.id_objeto_ordem_servico, os.id_componente_ordem_servico, os.recomendacoes_ordem_servico, os.texto_solucao_ordem_servico, App.Dadosusuario.id_usuario, os.id_art, os.id_contrato_cliente, os.necessidade_ordem_servico, os.id_peca_ordem_servico, os.valor_ordem_servico, os.valor_material_os, os.valor_frete, os.codigo, os.data_previsao_final, os.id_orcamento > 0 ? os.id_orcamento : (int?)null, os.id_prioridade);
                    // A reply starting with Erro is shown and the modal stays open; any other
                    // reply, null included, counts as saved.
                    if (retorno != null && retorno.StartsWith("Erro"))
                    {
                        Util.RetornaMsg(retorno, 2, 3);
                        ShowIcon = false;
                        return;
                    }
                    // Programada, a solicitação passa a O.S em execução.
                    if (os.situacao_ordem_servico == "S" && os.data_programa_ordem_servico != null)
                        os.situacao_ordem_servico = "M";
                }

                // Redesenha a linha da O.S na lista de onde ela foi aberta.
                var cor = Funcoes.CorSituacaoOS(os);
                // Colour, situation and priority labels are recomputed from the edited object,
                // after the situation change above, so the list row shows the new state.
                os.cor = cor.Cor;
                os.situacao = cor.Situacao;
                var prioridade = Funcoes.CorPrioridadeOS(os.id_prioridade);
                os.cor_prioridade = prioridade.Cor;
                os.prioridade = prioridade.Prioridade;
                AtualizaLista(_ViewModelOS?.OrdemServicos, os);
                AtualizaLista(_ViewModelQR?.OrdemServicos, os);

                ShowIcon = false;
                Util.RetornaMsg("O.S salva com sucesso.", 1, 3);
                // The modal closes only after a save succeeds; every failure path returns or falls
                // into the catch before this line.
                await Application.Current.MainPage.Navigation.PopModalAsync();
            }
            catch (Exception ex)
            {
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        /// <summary>
        /// Writes os back into its own slot through the indexer, which makes the collection raise a
        /// replace notification so the row rebinds. A null list, or one that does not contain os,
        /// is left untouched.
        /// </summary>
        static void AtualizaLista(ObservableRangeCollection<OSInfo> lista, OSInfo os)
        {
            var index = lista?.IndexOf(os) ?? -1;
            if (index >= 0)
                lista[index] = os;
        }
    }
}
