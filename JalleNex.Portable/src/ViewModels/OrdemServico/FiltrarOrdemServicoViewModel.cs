/*
 * Edits a copy of the service-order list filter and applies it. The constructor copies the open
 * list's filter, fills the situation, priority and date-type combos, and preselects values from
 * the copy. CarregaDados then checks for orders stored on the device and, while online, loads
 * clients. Filtrar writes the combo choices and the date and structure rules into the copy and
 * closes the modal. It then either hands the copy to the list view model and restarts its paging
 * or, when there is no list, opens a new list page with it.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.Views.OrdemServico;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Filtro da lista de O.S (FormFiltrarOS): agendada, prioridade, situação, datas, estrutura,
    /// tipo de serviço, mão de obra, nº e código. Filtrar grava o filtro na lista aberta e a
    /// recarrega; vindo da Home (sem lista), abre a lista com o filtro.
    /// </summary>
    public class FiltrarOrdemServicoViewModel : EstruturaOSViewModel
    {
        /// <summary>
        /// Local store of downloaded orders. It is read to decide whether the offline option is
        /// shown and to collect the ids for it.
        /// </summary>
        readonly ILocalDatabaseService<OSInfo> _localDatabaseService;
        /// <summary>
        /// List view model that receives the filter. It is null when the form is opened from Home.
        /// </summary>
        readonly OrdemServicoViewModel _ViewModelOS;

        /// <summary>
        /// Labour combo. CarregaCombo fills it once, on the first "MO" request made while online.
        /// </summary>
        public ObservableRangeCollection<ComboMaoObra> MaoObraCollection { get; } = new ObservableRangeCollection<ComboMaoObra>();
        public ObservableRangeCollection<ComboSituacao> SituacaoCollection { get; } = new ObservableRangeCollection<ComboSituacao>();
        public ObservableRangeCollection<ComboBox> PrioridadeCollection { get; } = new ObservableRangeCollection<ComboBox>();
        public ObservableRangeCollection<ComboTipoDatas> TipoDatasCollection { get; } = new ObservableRangeCollection<ComboTipoDatas>();

        ComboSituacao selectSituacao;
        /// <summary>
        /// Para hoje, próximos 7 e 30 dias já definem o período: as datas ficam ocultas.
        /// </summary>
        public ComboSituacao SelectSituacao
        {
            get { return selectSituacao; }
            set
            {
                // ShowDatas is recomputed only when the selection actually changes. A null
                // selection leaves the dates visible, because null matches none of the three
                // codes.
                if (SetProperty(ref selectSituacao, value))
                    ShowDatas = !(value?.id_situacao == "H" || value?.id_situacao == "P" || value?.id_situacao == "M");
            }
        }

        ComboBox selectPrioridade;
        public ComboBox SelectPrioridade { get { return selectPrioridade; } set { SetProperty(ref selectPrioridade, value); } }

        object selectTipoData;
        public object SelectTipoData { get { return selectTipoData; } set { SetProperty(ref selectTipoData, value); } }

        /// <summary>
        /// Starts true so the dates show until a situation that hides them is picked.
        /// </summary>
        bool showDatas = true;
        public bool ShowDatas { get { return showDatas; } set { SetProperty(ref showDatas, value); } }

        bool osoffline;
        public bool Osoffline { get { return osoffline; } set { SetProperty(ref osoffline, value); } }

        bool hidden_offline;
        public bool Hidden_offline { get { return hidden_offline; } set { SetProperty(ref hidden_offline, value); } }

        public ICommand VoltarCommand => new Command(() => Application.Current.MainPage.Navigation.PopModalAsync());

        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());

        public ICommand FiltrarCommand => new Command(async () => await Filtrar());

        /// <summary>
        /// A null list view model gives an empty OSInfo as the filter being edited.
        /// </summary>
        public FiltrarOrdemServicoViewModel(OrdemServicoViewModel viewModelOS) : base(Copia(viewModelOS?.OrdemServico))
        {
            _localDatabaseService = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _ViewModelOS = viewModelOS;

            Util.AdicionarSituacoes(SituacaoCollection, "O");
            Util.AdicionarPrioridade(PrioridadeCollection);
            Util.AdicionarTiposDatas(TipoDatasCollection, "O");
            // Preselects from the copy, so a code with no match leaves the combo empty. This must
            // run after the Util calls fill the collections, because FirstOrDefault on an empty
            // combo always gives null.
            SelectSituacao = SituacaoCollection.FirstOrDefault(c => c.id_situacao == OrdemServico.situacao_ordem_servico);
            SelectPrioridade = PrioridadeCollection.FirstOrDefault(c => c.Id == OrdemServico.id_prioridade);
            // Stays busy until the finally block of CarregaDados clears it.
            IsBusy = true;
        }

        /// <summary>
        /// O filtro é editado numa cópia: só Filtrar o leva para a lista.
        /// </summary>
        static OSInfo Copia(OSInfo filtro)
        {
            // With no list open there is no filter to carry over, so the form starts blank.
            if (filtro == null)
                return new OSInfo();
            return new OSInfo
            {
                agendada = filtro.agendada,
                situacao_ordem_servico = filtro.situacao_ordem_servico,
                id_prioridade = filtro.id_prioridade,
                filtro_data_atendimento = filtro.filtro_data_atendimento,
                data_inicio = filtro.data_inicio,
                data_fim = filtro.data_fim,
                id_tipo_servico_ordem_servico = filtro.id_tipo_servico_ordem_servico,
                id_mao_obra = filtro.id_mao_obra,
                id_num_os = filtro.id_num_os,
                codigo = filtro.codigo,
            };
        }

        async Task CarregaDados()
        {
            try
            {
                // Offline, neither the local count nor the client load runs, so Hidden_offline
                // stays false.
                if (!App.Dadosusuario.offline)
                {
                    // True when at least one order of the current segment is stored on the device.
                    Hidden_offline = (await _localDatabaseService.GetAllItems(c => c.id_segmento == App.Dadosusuario.id_segmento)).Count() > 0;
                    await CarregaClientes();
                }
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
        /// Only "MO" is handled here; every other type goes to the base class.
        /// </summary>
        protected override async Task CarregaCombo(string tipo)
        {
            if (tipo == "MO")
            {
                try
                {
                    // Loaded once: a non-empty combo or offline mode skips the service call.
                    if (MaoObraCollection.Count == 0 && !App.Dadosusuario.offline)
                        MaoObraCollection.AddRange(await App.OrdemServicoSoapService.ListaComboColaborador(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, false, App.Dadosusuario.idsHasEmpSeg));
                }
                catch (Exception ex)
                {
                    Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
                }
                // Returning here keeps the base class from also handling "MO".
                return;
            }
            await base.CarregaCombo(tipo);
        }

        async Task Filtrar()
        {
            try
            {
                // Guards against a double tap while a filter is still being applied.
                if (ShowIcon)
                    return;
                ShowIcon = true;

                // The edited copy itself is handed on, so after Filtrar the list and this form
                // share one OSInfo.
                var filtro = OrdemServico;
                filtro.situacao_ordem_servico = SelectSituacao?.id_situacao;
                filtro.id_prioridade = SelectPrioridade?.Id;
                // Dates are dropped when the situation already implies a period or no date type is
                // chosen. Otherwise a missing bound becomes today: with only data_inicio set, the
                // period ends today.
                if (!ShowDatas || SelectTipoData == null)
                {
                    filtro.filtro_data_atendimento = null;
                    filtro.data_inicio = null;
                    filtro.data_fim = null;
                }
                else
                {
                    filtro.data_inicio = filtro.data_inicio ?? DateTime.Today;
                    filtro.data_fim = filtro.data_fim ?? DateTime.Today;
                }
                // The structure fields take the first key/value pair that Util.RetonaIdTipo gives
                // for the filter. Without a structure both fields are cleared, so an earlier one
                // is not reused.
                if (EstruturaInformada())
                {
                    var estrutura = Util.RetonaIdTipo(filtro).FirstOrDefault();
                    filtro.tipo_estrutura = estrutura.Key;
                    filtro.id_estrutura = estrutura.Value;
                }
                else
                {
                    filtro.tipo_estrutura = null;
                    filtro.id_estrutura = null;
                }

                // "O.S Offline": só as O.S baixadas para o celular.
                var ids = new List<int>();
                // With Osoffline off, the list stays empty and is passed on as is.
                if (Osoffline)
                    ids = (await _localDatabaseService.GetAllItems(c => c.id_segmento == App.Dadosusuario.id_segmento)).Select(c => c.id_ordem_servico).ToList();

                // The modal closes before the list is reloaded or opened.
                await Application.Current.MainPage.Navigation.PopModalAsync();
                ShowIcon = false;

                // Opened from Home: push a new list page with the filter and ids instead of
                // reloading an existing list.
                if (_ViewModelOS == null)
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new ListaOSPage(filtro, ids, true, true, true));
                    return;
                }

                // Resets the list's paging so that CarregarMaisDados starts again from the first
                // page under the new filter.
                _ViewModelOS.OrdemServico = filtro;
                _ViewModelOS.Ids_os = ids;
                _ViewModelOS.OrdemServicos.Clear();
                _ViewModelOS.Msg = "** Aguarde Carregando **";
                _ViewModelOS.start = 0;
                _ViewModelOS.total = 0;
                _ViewModelOS.Carregando = true;
                await _ViewModelOS.CarregarMaisDados();
            }
            catch (Exception ex)
            {
                // Cleared here too, so a failure does not leave Filtrar locked by the guard.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}
