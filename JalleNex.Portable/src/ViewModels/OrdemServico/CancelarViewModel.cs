/*
 * View model that cancels one service order with a reason the user types. Offline users get the
 * change written only to the local store. Online users must have a connection, and the server is
 * asked to cancel the order. After either path succeeds, the order list screen or the QR-code
 * filter screen that opened this one is updated. ShowIcon is set on entry and cleared on every
 * exit, so it marks a save in progress.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.ViewModels.Outros;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public class CancelarViewModel : BaseViewModel
    {
        /// <summary>
        /// Resolved once when the view model is built, from the global instance. It is used only on
        /// the offline path.
        /// </summary>
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseService =
            DependencyService.Get<ILocalDatabaseService<OSInfo>>(DependencyFetchTarget.GlobalInstance);

        /// <summary>
        /// Either parent view model may be null. After a successful cancel, _ViewModelOS is used if
        /// present, otherwise _ViewModelQR.
        /// </summary>
        private OrdemServicoViewModel _ViewModelOS;
        private FiltrarOSQRCodeViewModel _ViewModelQR;

        public OSInfo ordemServico { get; set; }
        /// <summary>
        /// Change notification fires only when a different object is assigned. Writing the
        /// lower-case ordemServico property directly raises no notification.
        /// </summary>
        public OSInfo OrdemServico
        {
            get => ordemServico;
            set
            {
                if ((object)ordemServico != (object)value)
                {
                    ordemServico = value;
                    OnPropertyChanged(nameof(OrdemServico));
                }
            }
        }

        public CancelarViewModel(OSInfo model, OrdemServicoViewModel viewModelOS, FiltrarOSQRCodeViewModel viewModelQR) : base(null)
        {
            OrdemServico = model;
            this._ViewModelOS = viewModelOS;
            this._ViewModelQR = viewModelQR;
        }

        /// <summary>
        /// A new Command is built each time this property is read.
        /// </summary>
        public ICommand SalvarCommand => new Command(async () =>
        {
            await Salvar();
        });

        public async Task Salvar()
        {
            try
            {
                // While a save is running ShowIcon is true, so repeated taps return here without
                // sending a second cancel.
                if (!ShowIcon)
                {
                    // A null, empty or all-blank reason stops the save with a warning before
                    // anything is changed.
                    if (string.IsNullOrEmpty(OrdemServico.motivo_rejeicao_ordem_servico) || string.IsNullOrWhiteSpace(OrdemServico.motivo_rejeicao_ordem_servico))
                    {
                        Util.RetornaMsg("Informe o Motivo do Cancelamento", 2, 3);
                        ShowIcon = false;
                        return;
                    }

                    ShowIcon = true;

                    if (App.Dadosusuario.offline)
                    {
                        // The stored row is looked up by id, and the reason typed on screen is
                        // copied onto it.
                        var OrdemServicoBanco = await _localDatabaseService.GetFirstOrDefault(i => i.id_ordem_servico == OrdemServico.id_ordem_servico);

                        // Type "P" gets status "J", any other type gets "K"; the reason is kept and the
                        // record marked as changed, so it is sent on the next upload.
                        OrdemServicoBanco.situacao_ordem_servico = (OrdemServicoBanco.tipo_ordem_servico == "P") ? "J" : "K";
                        OrdemServicoBanco.data_rejeicao_os = DateTime.Now.ToLocalTime();
                        OrdemServicoBanco.motivo_rejeicao_ordem_servico = OrdemServico.motivo_rejeicao_ordem_servico;
                        OrdemServicoBanco.alterado = true;

                        await _localDatabaseService.UpdateItem(OrdemServicoBanco);
                    }
                    else
                    {
                        // The online path needs a live connection. Without one the save stops and
                        // the icon is cleared.
                        if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                        {
                            Util.RetornaMsg("Erro de conexão, dispositivo sem internet.", 2, 3);
                            ShowIcon = false;
                            return;
                        }

                        //Atualiza os dados da OS no Servidor
                        var retorno = await App.OrdemServicoSoapService.CancelarOS(App.Dadosusuario.id_empresa,
                            OrdemServico.id_ordem_servico, OrdemServico.motivo_rejeicao_ordem_servico, App.Dadosusuario.id_usuario);
                        // The server signals failure with text beginning with "Erro". A null reply
                        // or any other text counts as success.
                        if (retorno != null && retorno.StartsWith("Erro"))
                        {
                            Util.RetornaMsg(retorno, 2, 3);
                            ShowIcon = false;
                            return;
                        }
                    }

                    // The parent update methods take a list of ids, so the single id is wrapped in
                    // one.
                    var listaSecord = new List<int> { OrdemServico.id_ordem_servico };

                    Util.RetornaMsg("O.S cancelada com sucesso.", 1, 3);

                    if (_ViewModelOS != null)
                        await _ViewModelOS.AtualizaOrdemServico(listaSecord, false, "C", DateTime.Now.ToLocalTime(), false);
                    else if (_ViewModelQR != null)
                        await _ViewModelQR.AtualizaOrdemServico(listaSecord, false, "C", DateTime.Now.ToLocalTime(), false);


                    ShowIcon = false;
                }

            }
            catch (Exception e)
            {
                // Any exception clears the icon so the user can retry, and its message is shown at
                // level 3.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
        }
    }
}
