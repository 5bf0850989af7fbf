/*
 * Deletes one child record of a service order, chosen by a one-letter code in the ModelExclusao
 * given to the constructor, then closes the current modal page. The constructor resolves one local
 * database service per record type through DependencyService. Salvar deletes from the local store
 * when the user is offline and calls the SOAP service otherwise. It then flags the parent order as
 * altered in the local store and shows a result message. ShowIcon serves as a busy flag so a
 * second Salvar cannot start while one is running.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public class ExcluirDadosOSViewModel : BaseViewModel
    {
        /// <summary>
        /// Used only to look up and re-save the parent order after a delete; the other eight
        /// services each serve one deletion code in Salvar.
        /// </summary>
        readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        readonly ILocalDatabaseService<EspecialidadeOSInfo> _localDatabaseServiceEsp;
        readonly ILocalDatabaseService<RecursoOSInfo> _localDatabaseServiceRec;
        readonly ILocalDatabaseService<InstrucaoOSInfo> _localDatabaseServiceInst;
        readonly ILocalDatabaseService<MaoObraOSInfo> _localDatabaseServiceMao;
        readonly ILocalDatabaseService<OutrosCustosOSInfo> _localDatabaseServiceOutros;
        readonly ILocalDatabaseService<ParadaOSInfo> _localDatabaseServiceParada;
        readonly ILocalDatabaseService<PendenciaOSInfo> _localDatabaseServicePendencia;
        readonly ILocalDatabaseService<MaterialOSInfo> _localDatabaseServiceMaterial;
        /// <summary>
        /// Supplies the deletion code, the id of the row to delete, the parent order id, the
        /// subtitle and, for labour time, the employee id.
        /// </summary>
        ModelExclusao _model;

        /// <summary>
        /// Each read of this property builds a new Command whose async lambda awaits Salvar.
        /// </summary>
        public ICommand SalvarCommand { get { return new Command(async () => { await Salvar(); }); } }

        public ExcluirDadosOSViewModel(ModelExclusao model)
        {
            _model = model;

            // Copied once here, so later changes to the model's Subtitle are not reflected.
            Subtitle = _model.Subtitle;

            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseServiceEsp = DependencyService.Get<ILocalDatabaseService<EspecialidadeOSInfo>>();
            _localDatabaseServiceRec = DependencyService.Get<ILocalDatabaseService<RecursoOSInfo>>();
            _localDatabaseServiceInst = DependencyService.Get<ILocalDatabaseService<InstrucaoOSInfo>>();
            _localDatabaseServiceMao = DependencyService.Get<ILocalDatabaseService<MaoObraOSInfo>>();
            _localDatabaseServiceOutros = DependencyService.Get<ILocalDatabaseService<OutrosCustosOSInfo>>();
            _localDatabaseServiceParada = DependencyService.Get<ILocalDatabaseService<ParadaOSInfo>>();
            _localDatabaseServicePendencia = DependencyService.Get<ILocalDatabaseService<PendenciaOSInfo>>();
            _localDatabaseServiceMaterial = DependencyService.Get<ILocalDatabaseService<MaterialOSInfo>>();
        }

        public async Task Salvar() 
        {
            // Re-entry guard: a tap while a delete is in progress returns at once instead of
            // issuing a second delete.
            if (ShowIcon) return;

            ShowIcon = true;

            // Starts true because offline deletes return no result that is checked, so they count
            // as success; only an online SOAP call can set it to false.
            bool bRetorno = true;
            
            try
            {
                // The codes are tested in separate ifs, but a string equals at most one literal,
                // so at most one branch runs. A code matching none deletes nothing and leaves
                // bRetorno true.
                if (_model.Parametro_exclusao == "E")
                {
                    if (App.Dadosusuario.offline)
                    {
                        await _localDatabaseServiceEsp.DeleteItem(_model.Id_exclusao);
                    }
                    else
                    {
                        bRetorno = await App.OrdemServicoSoapService.ExcluriEspecialidadeOS(App.Dadosusuario.id_empresa, _model.Id_exclusao);
                    }
                }

                if (_model.Parametro_exclusao == "R")
                {
                    if (App.Dadosusuario.offline)
                    {
                        await _localDatabaseServiceRec.DeleteItem(_model.Id_exclusao);
                    }
                    else
                    {
                        bRetorno = await App.OrdemServicoSoapService.ExcluirRecursoOS(App.Dadosusuario.id_empresa, _model.Id_exclusao);
                    }
                }

                if (_model.Parametro_exclusao == "I")
                {
                    if (App.Dadosusuario.offline)
                    {
                        await _localDatabaseServiceInst.DeleteItem(_model.Id_exclusao);
                    }
                    else
                    {
                        bRetorno = await App.OrdemServicoSoapService.ExcluriInstrucaoTrabalhoOS(App.Dadosusuario.id_empresa, _model.Id_exclusao);
                    }
                }

                if (_model.Parametro_exclusao == "O")
                {
                    if (App.Dadosusuario.offline)
                    {
                        await _localDatabaseServiceMao.DeleteItem(_model.Id_exclusao);
                    }
                    else
                    {
                        // Labour-time deletion also sends the user's segment and the employee id
                        // from the model, with 0 as a fixed fourth argument.
                        bRetorno = await App.OrdemServicoSoapService.ExcluriTempoMaoObraOS(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, 
                            _model.Id_exclusao, 0, _model.Id_funcionario_tempo_mao_de_obra);
                    }
                }

                if (_model.Parametro_exclusao == "C")
                {
                    if (App.Dadosusuario.offline)
                    {
                        await _localDatabaseServiceOutros.DeleteItem(_model.Id_exclusao);
                    }
                    else
                    {
                        bRetorno = await App.OrdemServicoSoapService.ExcluirTempoOutrosCustosOS(App.Dadosusuario.id_empresa, _model.Id_exclusao);
                    }
                }

                if (_model.Parametro_exclusao == "P")
                {
                    if (App.Dadosusuario.offline)
                    {
                        await _localDatabaseServiceParada.DeleteItem(_model.Id_exclusao);
                    }
                    else
                    {
                        bRetorno = await App.OrdemServicoSoapService.ExcluirTempoParadaObjOS(App.Dadosusuario.id_empresa, _model.Id_exclusao);
                    }
                }

                if (_model.Parametro_exclusao == "D")
                {
                    if (App.Dadosusuario.offline)
                    {
                        await _localDatabaseServicePendencia.DeleteItem(_model.Id_exclusao);
                    }
                    else
                    {
                        bRetorno = await App.OrdemServicoSoapService.ExcluriPendenciaOS(App.Dadosusuario.id_empresa, _model.Id_exclusao);
                    }
                }

                if (_model.Parametro_exclusao == "M")
                {
                    if (App.Dadosusuario.offline)
                    {
                        await _localDatabaseServiceMaterial.DeleteItem(_model.Id_exclusao);
                    }
                    else
                    {
                        // Material deletion sends the user id between the company and the row id.
                        bRetorno = await App.OrdemServicoSoapService.ExcluriTempoMaterialOS(App.Dadosusuario.id_empresa, App.Dadosusuario.id_usuario, _model.Id_exclusao);
                    }
                }
                
                // Runs after every branch, online ones included, and whatever bRetorno holds, so
                // the cached order is marked as changed. If the order is not in the local store,
                // this step is skipped.
                var objOSInfo = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == _model.id_ordem_servico);
                
                if (objOSInfo != null)
                {
                    objOSInfo.alterado = true;
                    await _localDatabaseServiceOS.UpdateItem(objOSInfo);
                }
                
                // The modal closes only when every await above succeeds; an exception jumps to the
                // catch and leaves the page open.
                await Application.Current.MainPage.Navigation.PopModalAsync();

                // On success, for example an online delete returning true, the message is
                // "Excluído com sucesso." with type 1; a false result gives "Erro ao excluir" with
                // type 2.
                Util.RetornaMsg(bRetorno ? "Excluído com sucesso." : "Erro ao excluir", bRetorno ? 1 : 2, 3);
                 
                // Cleared after the message so the command can be used again.
                ShowIcon = false;
            }
            catch(Exception ex)
            {
                // Cleared here too, because the success path's reset is skipped when an exception
                // is thrown.
                ShowIcon = false;

                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}
