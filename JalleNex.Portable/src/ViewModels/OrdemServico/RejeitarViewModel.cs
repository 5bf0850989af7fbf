/*
 * Rejects a service order with a reason typed by the user, either on the local copy when the user
 * works offline or through the SOAP service when online. Salvar checks the reason, uses ShowIcon
 * as a busy flag, and stops early on validation, connectivity or service errors. On success it
 * passes the order id and status "R" to whichever parent list view model was supplied, so that
 * list can update.
 */
#region Diretivas using
using Plugin.Connectivity;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.ViewModels.Outros;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
#endregion

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public class RejeitarViewModel : BaseViewModel
    {
        /// <summary>
        /// Resolved through DependencyService in the constructor and used only on the offline path.
        /// </summary>
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseService;

        //ViewModel
        OrdemServicoViewModel _ViewModelOS;
        /// <summary>
        /// Callers pass one of these two parents. If both are set, only the OrdemServicoViewModel
        /// is refreshed. If neither is set, no list is refreshed.
        /// </summary>
        FiltrarOSQRCodeViewModel _ViewModelQR;

        public OSInfo ordemServico { get; set; }
        /// <summary>
        /// Notifies only when the reference changes. Writing to the public ordemServico property
        /// directly skips the notification.
        /// </summary>
        public OSInfo OrdemServico
        {
            get { return ordemServico; }
            set
            {
                if (ordemServico != value)
                {
                    ordemServico = value;
                    OnPropertyChanged(nameof(OrdemServico));
                }
            }
        }

        /// <summary>
        /// Each read builds a new Command, so the command does not block repeated taps. Salvar does
        /// that with ShowIcon.
        /// </summary>
        public ICommand SalvarCommand => new Command(async () => await Salvar());

        #region Construtor
        public RejeitarViewModel(OSInfo model, OrdemServicoViewModel viewModelOS ,FiltrarOSQRCodeViewModel viewModelQR) : base(null)
        {
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<OSInfo>>();

            OrdemServico = model;

            _ViewModelOS = viewModelOS;
            _ViewModelQR = viewModelQR;
        }
        #endregion

        #region Métodos
        //Método que realiza a Rejeição da OS
        public async Task Salvar()
        {
            // While ShowIcon is true a save is running, and a second call returns at once.
            try {
                //Verifica se o método já está em execução
                if (ShowIcon)
                    return;

                //Verifica se existe algum motivo ou justificativa para recusa da OS
                if (string.IsNullOrEmpty(OrdemServico.motivo_rejeicao_ordem_servico) || string.IsNullOrWhiteSpace(OrdemServico.motivo_rejeicao_ordem_servico))
                {
                    // A reason that is empty or only whitespace counts as missing.
                    Util.RetornaMsg("Informe o Motivo da Rejeição da Solicitação", 2, 3);
                    return;
                }

                // Set only after validation, so a rejected input leaves the busy flag false.
                ShowIcon = true;

                if (App.Dadosusuario.offline)
                {
                    // If no stored order matches the id, the next line throws and the catch shows
                    // the error.
                    var retorno = await _localDatabaseService.GetFirstOrDefault(c => c.id_ordem_servico == OrdemServico.id_ordem_servico);
                    retorno.motivo_rejeicao_ordem_servico = OrdemServico.motivo_rejeicao_ordem_servico;
                    retorno.data_rejeicao_os = DateTime.Now.ToLocalTime();
                    retorno.id_usuario_rejeitou = App.Dadosusuario.id_usuario;
                    retorno.situacao_ordem_servico = "R";
                    // Marks the local record as changed.
                    retorno.alterado = true;

                    await _localDatabaseService.UpdateItem(retorno);
                }
                else
                {
                    //Verifica se existe internet (o modo offline não precisa)
                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        // Connectivity is checked only in online mode.
                        Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 2, 3);
                        ShowIcon = false;
                        return;
                    }
                    var retorno = await App.OrdemServicoSoapService.RejeitarOS(App.Dadosusuario.id_empresa, OrdemServico.id_ordem_servico.ToString(), OrdemServico.motivo_rejeicao_ordem_servico, App.Dadosusuario.id_usuario, App.Dadosusuario.id_segmento);
                    // Only a reply starting with "Erro" is failure. A null reply counts as
                    // success.
                    if (retorno != null && retorno.StartsWith("Erro"))
                    {
                        Util.RetornaMsg(retorno, 2, 3);
                        ShowIcon = false;
                        return;
                    }
                }

                // Single-item list because AtualizaOrdemServico takes a list of ids.
                var _listaOSAlterar = new List<int> { OrdemServico.id_ordem_servico };
                Util.RetornaMsg("Solicitação de Serviço rejeitada com sucesso.", 1, 3);

                if (_ViewModelOS is not null)
                    await _ViewModelOS.AtualizaOrdemServico(_listaOSAlterar, false, "R", DateTime.Now.ToLocalTime(), false);
                else if (_ViewModelQR is not null)
                    await _ViewModelQR.AtualizaOrdemServico(_listaOSAlterar, false, "R", DateTime.Now.ToLocalTime(), false);
               
                ShowIcon = false;
            } catch (Exception ex) {
                // Any exception clears the busy flag so the user can try again.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
        #endregion
    }
}
