/*
 * Builds and submits a new work order on top of the structure and photo handling inherited from
 * EstruturaOSViewModel. CarregaDadosCommand fills the client list, unless OrdemServico.qr is set,
 * and then the combo keyed "TS". Checking AddCheckList loads the activity checklist groups the
 * first time. SalvarCommand checks the shared OrdemServico in a fixed order, sends its fields and
 * the files from Arquivos() in one Salva_NovaOS call, and closes the modal page on success.
 * ShowIcon marks a save in progress and blocks a second one.
 */
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Nova O.S corretiva (FormOrdemServicoPage): estrutura, datas, tipo de serviço, prioridade,
    /// checklist de atividades, opções adicionais (ART, defeito, causa, solução) e fotos, gravadas
    /// pelo serviço Salva_NovaOS.
    /// </summary>
    public class OSViewModel : EstruturaOSViewModel
    {
        public ObservableRangeCollection<ComboCheckListAtividade> CheckListCollection { get; } = new ObservableRangeCollection<ComboCheckListAtividade>();

        ComboCheckListAtividade selectChecklist;
        public ComboCheckListAtividade SelectChecklist { get { return selectChecklist; } set { SetProperty(ref selectChecklist, value); } }

        bool hidden_grupo_atividade;
        public bool Hidden_grupo_atividade { get { return hidden_grupo_atividade; } set { SetProperty(ref hidden_grupo_atividade, value); } }

        bool addCheckList;
        /// <summary>
        /// Marcado, mostra o combo do checklist (carregado na primeira vez); desmarcado, a O.S
        /// não leva checklist.
        /// </summary>
        public bool AddCheckList
        {
            get { return addCheckList; }
            set
            {
                if (SetProperty(ref addCheckList, value))
                {
                    Hidden_grupo_atividade = value;
                    // Checking triggers the checklist load. Unchecking clears id_grupo_atividade,
                    // so a group picked earlier cannot reach the save.
                    if (value)
                        CarregaCheckList();
                    else
                        OrdemServico.id_grupo_atividade = null;
                }
            }
        }

        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());

        public ICommand SalvarCommand => new Command(async () => await Salvar());

        public OSViewModel(OSInfo parametros) : base(parametros)
        {
            // A date already on the order passed in is kept; only an unset (default) date becomes
            // now.
            if (OrdemServico.data_solicitaca_ordem_servico == default(DateTime))
                OrdemServico.data_solicitaca_ordem_servico = DateTime.Now;
            IniciaFotos();
            // Starts busy; CarregaDados clears IsBusy in its finally block, even after an error.
            IsBusy = true;
        }

        async Task CarregaDados()
        {
            try
            {
                // Clients are loaded only when OrdemServico.qr is false.
                if (!OrdemServico.qr)
                    await CarregaClientes();
                await CarregaCombo("TS");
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

        async void CarregaCheckList()
        {
            try
            {
                // Loads only while the list is empty and never in offline mode. A failed or
                // skipped load leaves it empty, so checking the box again retries.
                if (CheckListCollection.Count == 0 && !App.Dadosusuario.offline)
                    CheckListCollection.AddRange(await App.OrdemServicoSoapService.ListaGrupoAtividade(App.Dadosusuario.id_empresa, App.Dadosusuario.idsHasEmpSeg));
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }

        async Task Salvar()
        {
            try
            {
                // ShowIcon is set before the service call, so a second tap during the await
                // returns here.
                if (ShowIcon)
                    return;
                // There is no offline path here: without connectivity nothing is saved.
                if (!CrossConnectivity.Current.IsConnected)
                {
                    Util.RetornaMsg(App.MsgDispositivoOffline, 2, 3);
                    return;
                }
                if (!EstruturaInformada())
                {
                    Util.RetornaMsg("Informe o Local para Atendimento.", 2, 3);
                    return;
                }
                if (string.IsNullOrWhiteSpace(OrdemServico.necessidade_ordem_servico))
                {
                    Util.RetornaMsg("Informe a Necessidade.", 2, 3);
                    return;
                }
                // A null group id also fails this test, because null > 0 evaluates to false.
                if (AddCheckList && !(OrdemServico.id_grupo_atividade > 0))
                {
                    Util.RetornaMsg("Informe o Checklist Atividade.", 2, 3);
                    return;
                }
                ShowIcon = true;

                var os = OrdemServico;
                // Only the key of the first entry from RetonaIdTipo is sent; if it yields nothing,
                // the key of a default entry is used.
                var tipo = Util.RetonaIdTipo(os).FirstOrDefault().Key;
                // Arguments are positional, so their order must match the service signature. The
                // checklist id goes only while AddCheckList is on.
                var retorno = await App.OrdemServicoSoapService.Salva_NovaOS(os.id_local_ordem_servico, os.data_solicitaca_ordem_servico, os.id_objeto_ordem_servico, os.id_componente_ordem_servico, os.necessidade_ordem_servico, os.nome_solicitante, os.data_programa_ordem_servico, os.id_tipo_servico_ordem_servico, os.obs_ordem_servico, os.id_defeito_ordem_servico, os.texto_defeito_ordem_servico, os.id_causa_ordem_servico, os.texto_causa_ordem_servico, os.id_solucao_ordem_servico, os.texto_solucao_ordem_servico, os.recomendacoes_ordem_servico, App.Dadosusuario.id_usuario, App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, os.id_peca_ordem_servico, tipo, Arquivos(), null, os.id_cliente, os.codigo, os.id_art, os.data_previsao_final, os.id_prioridade, AddCheckList ? os.id_grupo_atividade : null);

                // ShowIcon is cleared before the reply is inspected, so an error reply lets the
                // user save again.
                ShowIcon = false;
                // Any reply that begins with "Erro" counts as a failure and keeps the page open.
                // Null or any other text is treated as success.
                if (retorno != null && retorno.StartsWith("Erro"))
                {
                    Util.RetornaMsg(retorno, 2, 3);
                    return;
                }
                Util.RetornaMsg("O.S salva com sucesso.", 1, 3);
                await Application.Current.MainPage.Navigation.PopModalAsync();
            }
            catch (Exception ex)
            {
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}
