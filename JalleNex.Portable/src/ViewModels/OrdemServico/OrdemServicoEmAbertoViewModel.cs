/*
 * Closes the open labour entries of a pending order so work on the current one can begin.
 * CarregaDados finds the pending O.S by its number, either locally or through the web service. It
 * keeps only entries with no end time and preselects each one with an end of now. Rows can be
 * toggled, removed or given their own end through a shared date picker. The picker's choice goes
 * either to the row in editando or to the common date in OrdemServico.data_fechamento_os. Salvar
 * checks every selected row first, then writes them one by one: offline it recomputes cost, online
 * it posts to Salva_MaoObraOS.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Mão de obra ainda em aberto em outra O.S (FormOrdemServicoPendente): encerra os lançamentos
    /// marcados, cada um na sua data/hora final ou todos na mesma, antes de iniciar a O.S atual.
    /// </summary>
    public class OrdemServicoEmAbertoViewModel : BaseViewModel
    {
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        private readonly ILocalDatabaseService<MaoObraOSInfo> _localDatabaseServiceMaoObra;
        /// <summary>
        /// Icon strings for selected and unselected rows; Marca picks one from item.selecionar.
        /// </summary>
        const string IconeMarcado = "\uf14a", IconeDesmarcado = "\uf0c8";
        /// <summary>
        /// Row whose end date the open picker is editing. Null means the picker sets the shared end
        /// date for all rows.
        /// </summary>
        MaoObraOSInfo editando;

        /// <summary>
        /// Nº das O.S (id_num_os): a que tem o serviço em aberto e a que se quer iniciar.
        /// </summary>
        public string OsPendente { get; set; }
        public string OsAtual { get; set; }

        /// <summary>
        /// Used only as a holder: data_fechamento_os is the common end date applied when
        /// Alterar_DataHoraFinal is on.
        /// </summary>
        public OSInfo OrdemServico { get; set; }

        public ObservableRangeCollection<MaoObraOSInfo> MaoObras { get; set; }

        /// <summary>
        /// When on, Salvar overwrites each selected row's end with OrdemServico.data_fechamento_os
        /// before validating.
        /// </summary>
        bool alterar_DataHoraFinal;
        public bool Alterar_DataHoraFinal
        {
            get => alterar_DataHoraFinal;
            set => SetProperty(ref alterar_DataHoraFinal, value);
        }

        ObservableCollection<object> startDate;
        public ObservableCollection<object> StartDate
        {
            get => startDate;
            set => SetProperty(ref startDate, value);
        }

        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());
        public ICommand SalvarCommand => new Command(async () => await Salvar());
        /// <summary>
        /// A removed row is dropped from the list, so Salvar neither closes nor changes it.
        /// </summary>
        public ICommand RemoverUsuarioCommand => new Command<MaoObraOSInfo>((item) => MaoObras.Remove(item));

        public ICommand SwitchToggledCommand => new Command<MaoObraOSInfo>((item) =>
        {
            // Only selecionar is flipped; Marca then refreshes the icon and colour, and
            // AtualizaLinha makes the list show them.
            item.selecionar = !item.selecionar;
            Marca(item);
            AtualizaLinha(item);
        });

        /// <summary>
        /// Data/hora final de um lançamento.
        /// </summary>
        public ICommand InformarDataUsuarioCommand => new Command<MaoObraOSInfo>((item) => AbreData(item, "Data/Hora Final " + item.nome_colaborador));

        /// <summary>
        /// Data/hora final de todos os lançamentos.
        /// </summary>
        public ICommand OpenSelectDateTimeCommand => new Command(() => AbreData(null, "Data/Hora Final Serviço"));

        public ICommand SelectionChangedCommand => new Command<object>((selecionado) =>
        {
            try
            {
                // The picker is closed first, so it closes even if reading the selection throws.
                IsOpenCustomDateTimePicker = false;
                // Anything other than a collection of picked values is ignored.
                if (!(selecionado is ICollection itens))
                    return;
                var data = Util.GetSelectedItems(itens);
                // editando decides the target: a single row, or the shared date when the picker
                // was opened for all rows.
                if (editando != null)
                {
                    editando.data_final_tempo_mao_de_obra = data;
                    AtualizaLinha(editando);
                }
                else
                {
                    OrdemServico.data_fechamento_os = data;
                    // OrdemServico is a plain property, so the change is raised by name for the
                    // bound date to refresh.
                    OnPropertyChanged("OrdemServico");
                }
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        });

        public OrdemServicoEmAbertoViewModel(string ospendente, string osatual) : base(null)
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseServiceMaoObra = DependencyService.Get<ILocalDatabaseService<MaoObraOSInfo>>();
            OsPendente = ospendente;
            OsAtual = osatual;
            // The shared end date starts at now, matching the default each row gets on load.
            OrdemServico = new OSInfo() { data_fechamento_os = DateTime.Now };
            MaoObras = new ObservableRangeCollection<MaoObraOSInfo>();
            StartDate = Util.CriaDataHotaField();
            // Starts busy; CarregaDados clears IsBusy in its finally block.
            IsBusy = true;
        }

        void AbreData(MaoObraOSInfo item, string titulo)
        {
            // Passing null records that the picker targets the shared date rather than a row.
            editando = item;
            HeaderTextCustomDateTimePicker = titulo;
            StartDate = Util.CriaDataHotaField();
            // Resetting to false first makes the flag change to true even if it was left true.
            IsOpenCustomDateTimePicker = false;
            IsOpenCustomDateTimePicker = true;
        }

        static void Marca(MaoObraOSInfo item)
        {
            item.icone = item.selecionar ? IconeMarcado : IconeDesmarcado;
            item.cor = item.selecionar ? "#28A745" : "#A0A0A0";
        }

        /// <summary>
        /// Substitui a linha para a lista mostrar os valores alterados.
        /// </summary>
        void AtualizaLinha(MaoObraOSInfo item)
        {
            int indice = MaoObras.IndexOf(item);
            // A row no longer in the list, for example one that was removed, is left alone.
            if (indice < 0)
                return;
            MaoObras.RemoveAt(indice);
            // Reinserting at the same index keeps the row's position.
            MaoObras.Insert(indice, item);
        }

        public async Task CarregaDados()
        {
            try
            {
                MaoObras.Clear();
                // A non-numeric OsPendente leaves num_os at 0 instead of throwing.
                int.TryParse(OsPendente, out int num_os);
                List<MaoObraOSInfo> lista;
                if (App.Dadosusuario.offline)
                {
                    // Offline, the pending order is looked up by number in the local store. If it
                    // is missing, id 0 is used, so only entries with order id 0 would match.
                    OSInfo os = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_num_os == num_os);
                    int id_os = os?.id_ordem_servico ?? 0;
                    lista = await _localDatabaseServiceMaoObra.GetAllItems(c => c.id_ordem_servico_tempo_maodeobra == id_os);
                }
                else
                {
                    var u = App.Dadosusuario;
                    // Online, the order list is requested with num_os as a filter. The exact
                    // number is then matched again before its labour entries are fetched; no match
                    // gives an empty list.
                    List<OSInfo> oss = await App.OrdemServicoSoapService.ListaOSMobile(0, App.limit, u.id_usuario, u.id_empresa, u.id_segmento, new List<int>(), null, null, null, null, null,
                        u.super_usuario, u.idsHasEmpSeg, null, null, num_os, false, null, null, null);
                    OSInfo os = oss?.FirstOrDefault(c => c.id_num_os == num_os);
                    lista = os == null ? new List<MaoObraOSInfo>() : await App.OrdemServicoSoapService.ListaMaoObraOS(u.id_empresa, os.id_ordem_servico);
                }

                // Only entries without an end time are still open; closed ones are dropped.
                lista = lista.Where(c => c.data_final_tempo_mao_de_obra == null).ToList();
                foreach (var item in lista)
                {
                    item.selecionar = true;
                    // Each open entry starts selected with its end at load time, so saving at once
                    // closes all of them then.
                    item.data_final_tempo_mao_de_obra = DateTime.Now;
                    Marca(item);
                }
                if (lista.Count > 0)
                    MaoObras.AddRange(lista);
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        public async Task Salvar()
        {
            // A second tap while a save is running does nothing.
            if (ShowIcon)
                return;
            var encerrar = MaoObras.Where(c => c.selecionar).ToList();
            if (encerrar.Count == 0)
            {
                Util.RetornaMsg("Atenção, selecione ao menos uma atividade.", 2, 3);
                return;
            }
            // All selected rows are validated before anything is written, so one bad date stops
            // the whole save. Rows already given the shared date keep it.
            foreach (var m in encerrar)
            {
                if (Alterar_DataHoraFinal)
                    m.data_final_tempo_mao_de_obra = OrdemServico.data_fechamento_os;
                // A missing end, or one before the start, fails; an end equal to the start passes.
                if (m.data_final_tempo_mao_de_obra == null || m.data_final_tempo_mao_de_obra < m.data_inicio_tempo_mao_de_obra)
                {
                    Util.RetornaMsg("A data final deve ser maior que a data inicial.", 2, 3);
                    return;
                }
            }

            try
            {
                // Só ShowIcon: IsBusy liga o RefreshView, que recarregaria a tela durante a gravação.
                ShowIcon = true;
                // Rows are written in order. On an error reply the loop stops, and rows written
                // before it stay written.
                foreach (var m in encerrar)
                {
                    if (App.Dadosusuario.offline)
                    {
                        // Worked hours are end minus start minus the lunch break, taken as the
                        // time of day of intervalo_almoco. For example, 08:00 to 17:30 with a
                        // 01:00 break gives 8.5 hours.
                        double horas = ((DateTime)m.data_final_tempo_mao_de_obra - (DateTime)m.data_inicio_tempo_mao_de_obra - (m.intervalo_almoco?.TimeOfDay ?? TimeSpan.Zero)).TotalHours;
                        // Negative hours count as 0, and a missing hourly cost counts as 0. For
                        // example, 8.5 hours at 20 per hour stores 170.00, rounded to two
                        // decimals.
                        m.custo_total_tempo_mao_de_obra = Math.Round(Math.Max(horas, 0) * (m.custo_hora_tempo_mao_de_obra ?? 0), 2);
                        await _localDatabaseServiceMaoObra.UpdateItem(m);
                        int id_os = m.id_ordem_servico_tempo_maodeobra;
                        // Once the entry is updated, its owning order is marked alterado in the
                        // local store; a missing order is skipped.
                        OSInfo osInfo = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == id_os);
                        if (osInfo != null)
                        {
                            osInfo.alterado = true;
                            await _localDatabaseServiceOS.UpdateItem(osInfo);
                        }
                    }
                    else
                    {
                        // Online, the entry is sent with its end time. The commission is formatted
                        // with the invariant culture rather than the device's culture.
                        string retorno = await App.OrdemServicoSoapService.Salva_MaoObraOS(m.id_tempo_mao_de_obra, m.id_ordem_servico_tempo_maodeobra, m.id_funcionario_tempo_mao_de_obra,
                            m.data_inicio_tempo_mao_de_obra, m.data_final_tempo_mao_de_obra, m.custo_hora_tempo_mao_de_obra, null, m.valor_comissao?.ToString(CultureInfo.InvariantCulture),
                            App.Dadosusuario.id_empresa, m.atividade_detalhada, m.intervalo_almoco, true);
                        // A reply that starts with "Erro" is shown, and the modal stays open.
                        if (retorno != null && retorno.StartsWith("Erro"))
                        {
                            ShowIcon = false;
                            IsBusy = false;
                            Util.RetornaMsg(retorno, 2, 3);
                            return;
                        }
                    }
                }

                // The page closes before the success message is shown.
                await Application.Current.MainPage.Navigation.PopModalAsync();
                Util.RetornaMsg("Atividade encerrada na O.S " + OsPendente + ".", 1, 3);
                IsBusy = false;
                ShowIcon = false;
            }
            catch (Exception ex)
            {
                IsBusy = false;
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}
