/*
 * Backs both the pending-issue list and the form for one work order. It switches between the local
 * store and the web service on App.Dadosusuario.offline. The list loads through
 * LoadPendenciaCommand, filtered by the O.S id carried in Pendencia, and AdicionarCommand opens
 * the form with a new issue tied to that same O.S. In the form, Pendencia holds the issue being
 * edited, and SetDataHoraOS sets its repair forecast. Salvar adds or updates the issue, deciding
 * by the local ID offline and by the server id online, and then closes the modal page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.OrdemServico;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Pendências de uma O.S: lista, inclusão e alteração (local quando offline, web service quando
    /// online). Serve à lista (ListaPendenciaOS) e ao formulário (FormPendenciaOS).
    /// </summary>
    public class PendeciaOSViewModel : BaseViewModel
    {
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        private readonly ILocalDatabaseService<PendenciaOSInfo> _localDatabaseService;

        public ObservableCollection<object> _startdate;
        public ObservableCollection<object> StartDate
        {
            get { return _startdate; }
            set
            {
                _startdate = value;
                OnPropertyChanged("StartDate");
            }
        }

        /// <summary>
        /// Writing this directly raises no change notification; assigning Pendencia does.
        /// </summary>
        public PendenciaOSInfo pendencia { get; set; }
        public PendenciaOSInfo Pendencia
        {
            get { return pendencia; }
            set
            {
                pendencia = value;
                OnPropertyChanged("Pendencia");
            }
        }

        /// <summary>
        /// Same pattern as pendencia: only the Pendencias setter notifies.
        /// </summary>
        public ObservableRangeCollection<PendenciaOSInfo> pendencias { get; set; }
        public ObservableRangeCollection<PendenciaOSInfo> Pendencias
        {
            get { return pendencias; }
            set
            {
                pendencias = value;
                OnPropertyChanged("Pendencias");
            }
        }

        public ICommand SalvarCommand => new Command(async () => await Salvar());
        public ICommand VoltarCommand => new Command(() => Application.Current.MainPage.Navigation.PopModalAsync());
        public ICommand AdicionarCommand => new Command(async () => await Adicionar());

        public PendeciaOSViewModel() : base()
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<PendenciaOSInfo>>();
            // Pendencia starts empty, so its O.S id must be set before the list is loaded or
            // Adicionar is used.
            Pendencia = new PendenciaOSInfo();
            Pendencias = new ObservableRangeCollection<PendenciaOSInfo>();
            StartDate = Util.CriaDataHotaField();
        }

        public async Task Salvar()
        {
            try
            {
                // ShowIcon marks a save in progress, so a repeat tap returns without saving twice.
                if (ShowIcon == true)
                    return;

                // The motive is the only required field; a blank or whitespace-only text stops the
                // save.
                if (string.IsNullOrWhiteSpace(Pendencia.motivo_pendecia_ordem_servico))
                {
                    Util.RetornaMsg("Informe o motivo da pendência", 2);
                    return;
                }

                ShowIcon = true;
                IsBusy = true;

                if (App.Dadosusuario.offline)
                {
                    // Offline, the owning order is marked alterado in the local store before the
                    // issue itself is written; a missing order is skipped.
                    OSInfo osInfo = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == Pendencia.id_ordem_servico_pendencia_ordem_servico);
                    if (osInfo != null)
                    {
                        osInfo.alterado = true;
                        await _localDatabaseServiceOS.UpdateItem(osInfo);
                    }

                    // Uma pendência já gravada no aparelho tem ID local; as demais são novas.
                    if (Pendencia.ID > 0)
                        await _localDatabaseService.UpdateItem(Pendencia);
                    else
                        await _localDatabaseService.AddItem(Pendencia);
                }
                else
                {
                    // Online, a server id above 0 means an existing issue to change; otherwise a
                    // new one is created for the O.S.
                    if (Pendencia.id_pendencia_ordem_servico > 0)
                        await App.OrdemServicoSoapService.Altera_PendenciaOS(App.Dadosusuario.id_empresa, Pendencia.motivo_pendecia_ordem_servico,
                            Pendencia.previsao_conserto_pendencia_ordem_servico, Pendencia.consertado, Pendencia.id_pendencia_ordem_servico, App.Dadosusuario.id_usuario);
                    else
                        await App.OrdemServicoSoapService.Salva_PendenciaOS(App.Dadosusuario.id_empresa, Pendencia.id_ordem_servico_pendencia_ordem_servico,
                            Pendencia.motivo_pendecia_ordem_servico, Pendencia.previsao_conserto_pendencia_ordem_servico, Pendencia.consertado, App.Dadosusuario.id_usuario);
                }

                // The modal closes before the success message. Any exception resets both flags and
                // leaves the form open.
                await Application.Current.MainPage.Navigation.PopModalAsync();
                Util.RetornaMsg("Salvo com sucesso.", 1, 3);
                IsBusy = false;
                ShowIcon = false;
            }
            catch (Exception ex)
            {
                IsBusy = false;
                ShowIcon = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3);
            }
        }

        /// <summary>
        /// Reapresenta a pendência recebida pelo formulário, notificando os campos ligados a ela.
        /// </summary>
        public Command LoadCarregaPendenciaCommand => new Command(() =>
        {
            Pendencia = pendencia;
        });

        public Command LoadPendenciaCommand => new Command(async () =>
        {
            // Ignored while a load is already running; ExecuteloadPendenciaOSCommand clears IsBusy
            // when done.
            if (IsBusy)
                return;
            IsBusy = true;
            await ExecuteloadPendenciaOSCommand();
        });

        public async Task ExecuteloadPendenciaOSCommand()
        {
            try
            {
                // The list is cleared first, so a failed load leaves it empty rather than stale.
                Pendencias.Clear();
                List<PendenciaOSInfo> lista;
                // The O.S id comes from Pendencia, so it must be set before this runs.
                if (App.Dadosusuario.offline)
                    lista = await _localDatabaseService.GetAllItems(c => c.id_ordem_servico_pendencia_ordem_servico == Pendencia.id_ordem_servico_pendencia_ordem_servico);
                else
                    lista = await App.OrdemServicoSoapService.ListaPendenciaOS(App.Dadosusuario.id_empresa, Pendencia.id_ordem_servico_pendencia_ordem_servico);

                if (lista.Count() > 0)
                    Pendencias.AddRange(lista);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        public void SetDataHoraOS(DateTime data_hora)
        {
            try
            {
                Pendencia.previsao_conserto_pendencia_ordem_servico = data_hora;
                // Raised by name because the forecast is changed on the existing object rather
                // than by assigning Pendencia.
                OnPropertyChanged("Pendencia");
            }
            catch (Exception ex)
            {
                Util.RetornaMsg($"Erro: {ex.Message}", 3);
            }
        }

        /// <summary>
        /// Uma nova pendência abre com a previsão de conserto em agora.
        /// </summary>
        async Task Adicionar()
        {
            // Only the O.S id is copied from the current Pendencia, and consertado starts false.
            PendenciaOSInfo item = new PendenciaOSInfo()
            {
                id_ordem_servico_pendencia_ordem_servico = Pendencia.id_ordem_servico_pendencia_ordem_servico,
                previsao_conserto_pendencia_ordem_servico = DateTime.Now,
                consertado = false,
            };
            await Application.Current.MainPage.Navigation.PushModalAsync(new FormPendenciaOS(item));
        }
    }
}
