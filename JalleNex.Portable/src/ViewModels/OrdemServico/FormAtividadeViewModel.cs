/*
 * A view model for a form that sets the execution status of one service-order activity, or of
 * every activity in the parent list when Tudo is set, and then saves it. The status flags write a
 * numeric code into the bound activity. Salvar checks that a code was chosen and, for a single
 * activity, swaps a fresh copy into the parent's Atividades list. It then stores the change in
 * local databases when the user is offline, or sends it through the SOAP service otherwise. On
 * success it closes the modal and, for a "not OK" status, can open a pending-item form.
 */
#region

using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

#endregion

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public class FormAtividadeViewModel : BaseViewModel
    {
        /// <summary>
        /// Public auto-property; assigning it directly skips the change notification that Atividade
        /// raises.
        /// </summary>
        public AtvOSInfo atividade { get; set; }

        /// <summary>
        /// Raises the notification on every set, even when the same object is assigned again.
        /// </summary>
        public AtvOSInfo Atividade
        {
            get => atividade;
            set
            {
                atividade = value;
                OnPropertyChanged("Atividade");
            }
        }

        public bool tudo;

        /// <summary>
        /// When true, Salvar applies the chosen status to all activities of the order rather than
        /// replacing one item.
        /// </summary>
        public bool Tudo
        {
            get => tudo;
            set
            {
                if (tudo != value)
                {
                    tudo = value;
                    OnPropertyChanged("Tudo");
                }
            }
        }


        public bool ok;

        /// <summary>
        /// The flags do not clear each other here, so the last flag set to true decides the stored
        /// code. Each setter dereferences Atividade, so it must be assigned before any flag is set.
        /// </summary>
        public bool OK
        {
            get => ok;
            set
            {
                if (ok != value)
                {
                    ok = value;
                    OnPropertyChanged("OK");
                    // Each status setter writes its code into the activity (1 OK, 2 pending, 3 not
                    // OK) when its flag is checked; clearing a flag writes nothing.
                    if (value) Atividade.executado_atvidade_os = 1;
                }
            }
        }


        public bool naook;

        public bool NAOOK
        {
            get => naook;
            set
            {
                if (naook != value)
                {
                    naook = value;
                    OnPropertyChanged("NAOOK");
                    if (value) Atividade.executado_atvidade_os = 3;
                }
            }
        }

        public bool pendente;

        public bool PENDENTE
        {
            get => pendente;
            set
            {
                if (pendente != value)
                {
                    pendente = value;
                    OnPropertyChanged("PENDENTE");
                    if (value) Atividade.executado_atvidade_os = 2;
                }
            }
        }

        /// <summary>
        /// Local stores for activities, specialities and orders, resolved once in the constructor.
        /// </summary>
        private readonly ILocalDatabaseService<AtvOSInfo> _localDatabaseServiceAtv;
        private readonly ILocalDatabaseService<EspecialidadeInfo> _localDatabaseServiceEsp;
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        /// <summary>
        /// Parent view model whose Atividades list is edited in place and reloaded after a save of
        /// all activities.
        /// </summary>
        private AtividadeOSViewModel _ViewModel { get; }

        /// <summary>
        /// A new Command is built on every get. Errors are handled inside Salvar, so the async
        /// lambda does not let them escape.
        /// </summary>
        public ICommand SalvarCommand
        {   
            get => new Command(async () =>
            {
                await Salvar();
            });
        }

        /// <summary>
        /// Atividade is assigned before Tudo and before any status flag can be set, as the flag
        /// setters require.
        /// </summary>
        public FormAtividadeViewModel(AtvOSInfo parametros, AtividadeOSViewModel ViewModel, bool tudo)
        {
            _localDatabaseServiceAtv = DependencyService.Get<ILocalDatabaseService<AtvOSInfo>>();
            _localDatabaseServiceEsp = DependencyService.Get<ILocalDatabaseService<EspecialidadeInfo>>();
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            Atividade = parametros;
            Tudo = tudo;
            _ViewModel = ViewModel;
        }

        public async Task Salvar()
        {
            try
            {
                // ShowIcon acts as a busy flag: a second tap while a save is running does nothing.
                if (!ShowIcon)
                {
                    // A code of zero or less means no status was picked, so nothing is saved and
                    // ShowIcon stays false.
                    if (Atividade.executado_atvidade_os <= 0)
                    {
                        Util.RetornaMsg("Informe o status da atividade.", 2, 3);
                    }
                    else
                    {
                        ShowIcon = true;
                        // The copy takes the status and its formatted text from the current
                        // activity. Atividade itself still points to the old object, and the later
                        // steps read from it.
                        var updateItemAtv = new AtvOSInfo();
                        if (!Tudo)
                        {
                            updateItemAtv.ID = Atividade.ID;
                            updateItemAtv.id_atividades_ordem_servico = Atividade.id_atividades_ordem_servico;
                            updateItemAtv.id_ordem_servico = Atividade.id_ordem_servico;
                            updateItemAtv.id_unidade = Atividade.id_unidade;
                            updateItemAtv.executado_atvidade_os = Atividade.executado_atvidade_os;
                            updateItemAtv.s_executado_atvidade_os =
                                Util.formataStatusAtividade(Atividade.executado_atvidade_os, "NP");
                            updateItemAtv.tarefa_verificar_atividades = Atividade.tarefa_verificar_atividades;
                            updateItemAtv.tempo_previsto_atividades = Atividade.tempo_previsto_atividades;
                            updateItemAtv.instrucao_trabalho_atividades = Atividade.instrucao_trabalho_atividades;
                            updateItemAtv.exige_parada_atividades = Atividade.exige_parada_atividades;
                            updateItemAtv.obs_atividades = Atividade.obs_atividades;
                            updateItemAtv.especialidade_id_especialista = Atividade.especialidade_id_especialista;
                            updateItemAtv.nome_especialista = Atividade.nome_especialista;

                            // Removing and inserting at the old index keeps the replaced activity
                            // in the same position in the parent's list.
                            var fir = _ViewModel.Atividades.IndexOf(Atividade);
                            _ViewModel.Atividades.Remove(Atividade);
                            _ViewModel.Atividades.Insert(fir, updateItemAtv);
                        }


                        // Offline, the order record is flagged as changed and the activity rows
                        // are updated locally. Online, one web call is made, passing activity id 0
                        // when Tudo is set and the specific activity id otherwise.
                        if (App.Dadosusuario.offline)
                        {
                            OSInfo osInfo = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == Atividade.id_ordem_servico);
                            if (osInfo != null)
                            {
                                osInfo.alterado = true;
                                await _localDatabaseServiceOS.UpdateItem(osInfo);
                            }

                            //Atualiza Atividades OS
                            if (!Tudo)
                            {
                                // Only the status code is copied onto the stored row. Other fields
                                // of the stored record are left as they were.
                                var itemAtv = await _localDatabaseServiceAtv.GetFirstOrDefault(c => c.ID == updateItemAtv.ID);
                                itemAtv.executado_atvidade_os = updateItemAtv.executado_atvidade_os;
                                await _localDatabaseServiceAtv.UpdateItem(itemAtv);
                            }
                            else
                            {
                                // Each activity in the parent's list is looked up by ID and given
                                // this form's status, with one read and one write per item.
                                foreach (var item in _ViewModel.Atividades)
                                {
                                    var itemAtv = await _localDatabaseServiceAtv.GetFirstOrDefault(c => c.ID == item.ID);
                                    itemAtv.executado_atvidade_os = Atividade.executado_atvidade_os;
                                    await _localDatabaseServiceAtv.UpdateItem(itemAtv);
                                }
                            }
                        }
                        else
                        {
                            //Atualiza Atividades OS - Web
                            await App.OrdemServicoSoapService.AlterarStatusAtividade(App.Dadosusuario.id_empresa, Atividade.id_ordem_servico, Atividade.executado_atvidade_os, Tudo ? 0 : Atividade.id_atividades_ordem_servico, App.Dadosusuario.id_usuario, App.Dadosusuario.salva_pendencia_os, Atividade.obs_atividades);
                        }

                        Util.RetornaMsg("Salvo com sucesso.", 1, 3);
                        // With Tudo set, no list item was replaced above, so the parent reloads
                        // its data to show the new statuses.
                        if (Tudo)
                        {
                            await _ViewModel.CarregaDados();
                        }

                        // The form is closed only after a successful save. If an error is thrown,
                        // control goes to the catch and the form stays open. It closes before
                        // the pending-item form opens, so the pop takes this form and not that one.
                        await Application.Current.MainPage.Navigation.PopModalAsync();
                        // Code 3 is the value the NAOOK flag writes.
                        if (Atividade.executado_atvidade_os == 3) // Não OK
                        {
                            // The prompt appears only when the user's settings allow saving
                            // pending items for the order.
                            if (App.Dadosusuario.salva_pendencia_os)
                            {
                                if (await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Atenção", "Essa atividade está como (NÃO OK), deseja salvar nas pendências da O.S?", "Sim", "Não"))
                                {
                                    await SalvarPendenciaOS(Atividade);
                                }
                            }
                        }

                        // Reached only when every step succeeded, including the optional
                        // pending-item form. The validation branch never set the flag.
                        ShowIcon = false;
                    }
                }
            }
            catch (Exception e)
            {
                // Clearing the busy flag lets the user press save again after an error.
                ShowIcon = false;
                Util.RetornaMsg($"Erro: {e.Message}", 3, 3);
            }
        }


        /// <summary>
        /// Builds a pending item from the activity's order id, with its task text as the reason,
        /// and opens it in a modal form. Errors are shown as a message and not rethrown, so Salvar
        /// continues after them.
        /// </summary>
        public async Task SalvarPendenciaOS(AtvOSInfo itemAtv)
        {
            try
            {
                var item = new PendenciaOSInfo();
                item.id_ordem_servico_pendencia_ordem_servico = itemAtv.id_ordem_servico;
                item.motivo_pendecia_ordem_servico = itemAtv.tarefa_verificar_atividades;
                await Application.Current.MainPage.Navigation.PushModalAsync(new Views.OrdemServico.FormPendenciaOS(item));
            }
            catch (Exception e)
            {
                Util.RetornaMsg($"Erro: {e.Message}", 3, 3);
            }

        }
    }
}
