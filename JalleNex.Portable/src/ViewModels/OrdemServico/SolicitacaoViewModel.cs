/*
 * A view model for a new service request, built on EstruturaOSViewModel and the OSInfo it is
 * given. The constructor fills in the request date when it is unset, starts the photo list and
 * raises IsBusy. CarregaDadosCommand then loads the clients unless the OS came from a QR read, and
 * it clears IsBusy whether or not that load succeeds. SalvarCommand checks the connection, the
 * structure and the need, then sends the OS fields, the user's company, segment and id, the first
 * type key and the files to Salva_solicitacao. It closes the modal page unless the answer starts
 * with "Erro".
 */
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Nova solicitação de serviço (FormSolicitacaoPage): estrutura, solicitante, necessidade,
    /// prioridade e fotos, gravadas pelo serviço Salva_solicitacao.
    /// </summary>
    public class SolicitacaoViewModel : EstruturaOSViewModel
    {
        /// <summary>
        /// Each read of this property builds a new Command, and SalvarCommand does the same.
        /// </summary>
        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());

        public ICommand SalvarCommand => new Command(async () => await Salvar());

        public SolicitacaoViewModel(OSInfo parametros) : base(parametros)
        {
            // A value of default(DateTime) means the date was never set, so an OS that arrives
            // with a date keeps that date.
            if (OrdemServico.data_solicitaca_ordem_servico == default(DateTime))
                OrdemServico.data_solicitaca_ordem_servico = DateTime.Now;
            IniciaFotos();
            // IsBusy stays true until CarregaDados reaches its finally block.
            IsBusy = true;
        }

        async Task CarregaDados()
        {
            try
            {
                // When qr is true, no client list is loaded and the method only clears IsBusy.
                if (!OrdemServico.qr)
                    await CarregaClientes();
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

        async Task Salvar()
        {
            try
            {
                // ShowIcon also works as an in-progress flag, so a second tap during a save
                // returns at once.
                if (ShowIcon)
                    return;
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
                // ShowIcon is set only after every check passes, so a failed check leaves the
                // button usable.
                ShowIcon = true;

                var os = OrdemServico;
                // If RetonaIdTipo yields nothing, FirstOrDefault gives a default pair, and tipo
                // takes the default of the key's type.
                var tipo = Util.RetonaIdTipo(os).FirstOrDefault().Key;
                var retorno = await App.OrdemServicoSoapService.Salva_solicitacao(os.id_local_ordem_servico, os.data_solicitaca_ordem_servico, os.id_objeto_ordem_servico, os.id_componente_ordem_servico, os.nome_solicitante, os.necessidade_ordem_servico, App.Dadosusuario.id_usuario, App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, os.id_peca_ordem_servico, tipo, Arquivos(), os.id_cliente, os.id_prioridade);

                ShowIcon = false;
                // A null answer counts as success. Only a text that starts with "Erro" is shown,
                // and in that case the page stays open.
                if (retorno != null && retorno.StartsWith("Erro"))
                {
                    Util.RetornaMsg(retorno, 2, 3);
                    return;
                }
                Util.RetornaMsg("Solicitação de Serviço salva com sucesso.", 1, 3);
                await Application.Current.MainPage.Navigation.PopModalAsync();
            }
            catch (Exception ex)
            {
                // ShowIcon is cleared here as well, so an exception does not leave saving locked.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}
