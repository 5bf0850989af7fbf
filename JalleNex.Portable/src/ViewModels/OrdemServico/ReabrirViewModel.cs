/*
 * Reopens a service order, either by editing its row in the local database when the user is
 * offline or by calling the SOAP service when online, then asks whichever parent view model was
 * supplied to refresh that order. ShowIcon serves as a busy flag that blocks re-entry while a save
 * runs and is cleared on each path after it is set. Exceptions are shown as a message rather than
 * thrown to the caller.
 */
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

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public class ReabrirViewModel : BaseViewModel
    {
        readonly ILocalDatabaseService<OSInfo> _localDatabaseService;
        OrdemServicoViewModel _ViewModelOS;
        FiltrarOSQRCodeViewModel _ViewModelQR;
        /// <summary>
        /// Change notification fires only when the reference differs; assigning the public
        /// ordemServico directly skips it.
        /// </summary>
        public OSInfo OrdemServico { set { if (ordemServico != value) { this.ordemServico = value; this.OnPropertyChanged("OrdemServico"); } } get { return ordemServico; } }
        public OSInfo ordemServico { get; set; }

        public ReabrirViewModel(OSInfo model, OrdemServicoViewModel viewModelOS, FiltrarOSQRCodeViewModel viewModelQR) : base(null)
        {
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            this.OrdemServico = model;
            this._ViewModelOS = viewModelOS;
            this._ViewModelQR = viewModelQR;
        }

        public ICommand SalvarCommand => new Command(async () => await Salvar());

        public async Task Salvar()
        {
            try
            {
                // Stops a repeated tap from starting a second reopen while one is still running.
                if (ShowIcon)
                    return;
                ShowIcon = true;

                if (App.Dadosusuario.offline)
                {
                    // If no row has this id, Local is null and the next line throws, so the user
                    // sees the catch message.
                    var Local = await _localDatabaseService.GetFirstOrDefault(i => i.id_ordem_servico == this.OrdemServico.id_ordem_servico);
                    // Status comes from the order type: P gives H, C gives L, O stays O, and any
                    // other type gives T.
                    Local.situacao_ordem_servico = Local.tipo_ordem_servico == "P" ? "H" : Local.tipo_ordem_servico == "C" ? "L" : Local.tipo_ordem_servico == "O" ? "O" : "T";
                    Local.data_fechamento_os = null;
                    Local.alterado = true;
                    await _localDatabaseService.UpdateItem(Local);
                }
                else
                {
                    var retorno = await App.OrdemServicoSoapService.ReabrirOS(App.Dadosusuario.id_empresa, OrdemServico.id_ordem_servico, App.Dadosusuario.id_usuario);
                    // Only a reply starting with "Erro" counts as failure; null or any other text
                    // continues as success.
                    if (retorno != null && retorno.StartsWith("Erro"))
                    {
                        Util.RetornaMsg(retorno, 2, 3);
                        ShowIcon = false;
                        return;
                    }
                }

                var ids = new List<int>(); ids.Add(OrdemServico.id_ordem_servico);
                Util.RetornaMsg("O.S reaberta com sucesso.", 1, Util.ErrorTypeMessage.Error);
                // If both parents were given, only the order-list view model is refreshed; if
                // neither was, nothing is.
                if (_ViewModelOS != null) await _ViewModelOS.AtualizaOrdemServico(ids, false, "J", DateTime.Now.ToLocalTime(), false);
                else if (_ViewModelQR != null) await _ViewModelQR.AtualizaOrdemServico(ids, false, "J", DateTime.Now.ToLocalTime(), false);
                ShowIcon = false;
            }
            catch (Exception e)
            {
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + e.Message, 3, Util.ErrorTypeMessage.Error);
            }
        }
    }
}
