/*
 * Edits one labour entry of a service order in a modal form. The constructor keeps the entry
 * object it is given without copying it. CarregaDados fills the worker combo from local employees
 * when offline or from the web service when online. Date picks, the interval time and a chosen
 * worker's hourly rate all run CalculaValor, which keeps the total cost up to date. Salvar
 * validates and recomputes the entry, writes it locally (flagging the order as changed) or through
 * the service, stores the signature the same way, and adds the entry to the calling list if it is
 * not there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using SignaturePad.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Inclusão/alteração de uma mão de obra da O.S: colaborador, início, fim, intervalo, custos e
    /// assinatura (local quando offline, web service quando online).
    /// </summary>
    public class FormMaoObraOSViewModel : BaseViewModel
    {
        /// <summary>
        /// Orders in the local database. An offline save flags the parent order as changed.
        /// </summary>
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        private readonly ILocalDatabaseService<MaoObraOSInfo> _localDatabaseServiceMaoObra;
        private readonly ILocalDatabaseService<FuncionarioInfo> _localDatabaseServiceFunc;
        /// <summary>
        /// List that opened the form. It gets the entry on save when the entry is not already in
        /// it, and it may be null.
        /// </summary>
        private readonly ObservableRangeCollection<MaoObraOSInfo> _maoObras;
        /// <summary>
        /// Which field the date picker fills: "F" for the final date, anything else for the start.
        /// </summary>
        string campoData = "I";
        /// <summary>
        /// PNG bytes from the signature pad. It stays null until the pad reports completion, and
        /// only then is a signature stored.
        /// </summary>
        byte[] assinatura;

        public SignaturePadView SignaturePadViewMaoObra { get; set; }

        public MaoObraOSInfo maoObra;
        public MaoObraOSInfo MaoObra
        {
            get => maoObra;
            set
            {
                maoObra = value;
                OnPropertyChanged("MaoObra");
            }
        }

        public ObservableRangeCollection<ComboMaoObra> MaoObraCollection { get; set; }

        public ComboMaoObra selectedItem;
        public ComboMaoObra SelectedItem
        {
            get => selectedItem;
            set
            {
                selectedItem = value;
                OnPropertyChanged("SelectedItem");
                // O custo hora do colaborador escolhido vem do cadastro quando a mão de obra não tem um.
                if (value != null && (MaoObra.custo_hora_tempo_mao_de_obra ?? 0) == 0 && value.valor_hora != null)
                {
                    MaoObra.custo_hora_tempo_mao_de_obra = value.valor_hora;
                    // Recomputes the total with the rate just copied in.
                    CalculaValor();
                }
            }
        }

        public TimeSpan selectedTime;
        public TimeSpan SelectedTime
        {
            get => selectedTime;
            set
            {
                selectedTime = value;
                OnPropertyChanged("SelectedTime");
                // Any change to the interval recomputes the total straight away.
                CalculaValor();
            }
        }

        /// <summary>
        /// Set from whether the user's permission groups contain "ValorMaoObraOS".
        /// </summary>
        public bool Hidden_valores { get; set; }
        public bool Hidden_assinatura { get; set; }

        public ObservableCollection<object> _startdate;
        public ObservableCollection<object> StartDate
        {
            get => _startdate;
            set
            {
                _startdate = value;
                OnPropertyChanged("StartDate");
            }
        }

        public ICommand SalvarCommand => new Command(async () => await Salvar());
        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());
        public ICommand CalculaValorCommand => new Command(() => CalculaValor());
        public ICommand AssinaturaSignatureCompletedCommand => new Command(async () =>
        {
            try
            {
                // The page must set SignaturePadViewMaoObra before this command runs.
                Stream imagem = await SignaturePadViewMaoObra.GetImageStreamAsync(SignatureImageFormat.Png);
                if (imagem != null)
                    assinatura = Util.ReadStream(imagem);
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        });

        public ICommand OpenSelectDateTimeCommand => new Command<string>((campo) =>
        {
            // A null parameter means the start field.
            campoData = campo ?? "I";
            HeaderTextCustomDateTimePicker = campoData == "F" ? "Data/Hora Final" : "Data/Hora Inicio";
            StartDate = Util.CriaDataHotaField();
            // Toggled so the picker reopens even if the flag was left true.
            IsOpenCustomDateTimePicker = false;
            IsOpenCustomDateTimePicker = true;
        });

        public ICommand SelectionChangedCommand => new Command<object>((selecionado) =>
        {
            try
            {
                IsOpenCustomDateTimePicker = false;
                // A selection that is not a collection leaves both dates unchanged.
                if (!(selecionado is ICollection itens))
                    return;
                var data = Util.GetSelectedItems(itens);
                if (campoData == "F")
                    MaoObra.data_final_tempo_mao_de_obra = data;
                else
                    MaoObra.data_inicio_tempo_mao_de_obra = data;
                CalculaValor();
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        });

        public FormMaoObraOSViewModel(MaoObraOSInfo parametros, ObservableRangeCollection<MaoObraOSInfo> maoObras) : base(null)
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseServiceMaoObra = DependencyService.Get<ILocalDatabaseService<MaoObraOSInfo>>();
            _localDatabaseServiceFunc = DependencyService.Get<ILocalDatabaseService<FuncionarioInfo>>();
            _maoObras = maoObras;
            MaoObra = parametros;
            MaoObraCollection = new ObservableRangeCollection<ComboMaoObra>();
            Hidden_valores = App.Dadosusuario.grupoPermissoes.Contains("ValorMaoObraOS");
            Hidden_assinatura = App.Dadosusuario.assinatura_mao_obra;
            // Assigned to the field, not the property, so the constructor does not run
            // CalculaValor and rewrite intervalo_almoco and the total before the user edits
            // anything. A missing interval counts as zero.
            selectedTime = MaoObra.intervalo_almoco?.TimeOfDay ?? TimeSpan.Zero;
            StartDate = Util.CriaDataHotaField();
            // Stays busy until CarregaDados finishes.
            IsBusy = true;
        }

        public async Task CarregaDados()
        {
            try
            {
                // Cleared first so that a reload does not duplicate workers.
                MaoObraCollection.Clear();
                if (App.Dadosusuario.offline)
                {
                    // Offline, the combo comes from every employee stored on the device, mapped
                    // field by field into ComboMaoObra.
                    List<FuncionarioInfo> funcionarios = await _localDatabaseServiceFunc.GetAllItems();
                    MaoObraCollection.AddRange(funcionarios.Select(c => new ComboMaoObra()
                    {
                        idfuncionario = c.idfuncionario,
                        nome_funcionario = c.nome_funcionario,
                        id_especialidade = c.id_especialista,
                        valor_hora = c.valor_hora
                    }));
                }
                else
                {
                    List<ComboMaoObra> lista = await App.OrdemServicoSoapService.ListaComboColaborador(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, false, App.Dadosusuario.idsHasEmpSeg);
                    // An empty reply from the service leaves the combo empty.
                    if (lista.Count() > 0)
                        MaoObraCollection.AddRange(lista);
                }
                OnPropertyChanged("MaoObraCollection");
                // Reatribuído depois da lista para o combo selecionar o colaborador já informado.
                MaoObra = maoObra;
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

        /// <summary>
        /// Custo total = horas trabalhadas (fim - início - intervalo) x custo hora.
        /// </summary>
        public void CalculaValor()
        {
            // Setters call this, and they can run before MaoObra is set.
            if (MaoObra == null)
                return;
            // The interval is stored as today's date plus the chosen time, so only its time of day
            // carries meaning.
            MaoObra.intervalo_almoco = DateTime.Today.Add(SelectedTime);
            if (MaoObra.data_inicio_tempo_mao_de_obra != null && MaoObra.data_final_tempo_mao_de_obra != null)
            {
                // For example, 08:00 to 17:30 with a 01:00 interval gives 8.5 hours, which at a
                // rate of 20 is 170.00. A negative span, as when the interval is longer than the
                // work, counts as zero, and a missing rate gives 0. Without both dates the
                // previous total is kept.
                double horas = ((DateTime)MaoObra.data_final_tempo_mao_de_obra - (DateTime)MaoObra.data_inicio_tempo_mao_de_obra - SelectedTime).TotalHours;
                MaoObra.custo_total_tempo_mao_de_obra = Math.Round(Math.Max(horas, 0) * (MaoObra.custo_hora_tempo_mao_de_obra ?? 0), 2);
            }
            OnPropertyChanged("MaoObra");
        }

        public async Task Salvar()
        {
            if (ShowIcon)
                return;

            // A zero or negative worker id means no worker was chosen.
            if (MaoObra.id_funcionario_tempo_mao_de_obra <= 0)
            {
                Util.RetornaMsg("Informe a mão de obra.", 2, 3);
                return;
            }
            // Checked only when an end date is given, so an open entry with no end passes.
            if (MaoObra.data_final_tempo_mao_de_obra != null && MaoObra.data_final_tempo_mao_de_obra < MaoObra.data_inicio_tempo_mao_de_obra)
            {
                Util.RetornaMsg("A data final deve ser maior que a data inicial.", 2, 3);
                return;
            }

            try
            {
                // Só ShowIcon: IsBusy liga o RefreshView, que recarregaria o formulário durante a gravação.
                ShowIcon = true;
                // Recomputed so the saved total matches the current dates, interval and rate.
                CalculaValor();
                // The name is taken from the loaded combo and is null when the worker is not in
                // it.
                MaoObra.nome_colaborador = MaoObraCollection.Where(c => c.idfuncionario == MaoObra.id_funcionario_tempo_mao_de_obra).Select(c => c.nome_funcionario).FirstOrDefault();

                if (App.Dadosusuario.offline)
                {
                    // Flags the parent order as changed. If the order is not stored locally, the
                    // entry is still saved.
                    OSInfo osInfo = await _localDatabaseServiceOS.GetFirstOrDefault(c => c.id_ordem_servico == MaoObra.id_ordem_servico_tempo_maodeobra);
                    if (osInfo != null)
                    {
                        osInfo.alterado = true;
                        await _localDatabaseServiceOS.UpdateItem(osInfo);
                    }

                    // A positive local ID means the entry already exists in the local table.
                    if (MaoObra.ID > 0)
                        await _localDatabaseServiceMaoObra.UpdateItem(MaoObra);
                    else
                        await _localDatabaseServiceMaoObra.AddItem(MaoObra);

                    // Offline, the signature file is stored under company, order, "MaoObra" and
                    // the entry's local ID.
                    if (assinatura != null)
                        DependencyService.Get<IFileService>().SaveArquivo(App.Dadosusuario.id_empresa + "/" + MaoObra.id_ordem_servico_tempo_maodeobra + "/MaoObra/" + MaoObra.ID + "/", "Assinatura.jpeg", assinatura);
                }
                else
                {
                    // A non-positive id is sent as null, which marks a new entry.
                    string retorno = await App.OrdemServicoSoapService.Salva_MaoObraOS(MaoObra.id_tempo_mao_de_obra > 0 ? MaoObra.id_tempo_mao_de_obra : (int?)null,
                        MaoObra.id_ordem_servico_tempo_maodeobra, MaoObra.id_funcionario_tempo_mao_de_obra, MaoObra.data_inicio_tempo_mao_de_obra, MaoObra.data_final_tempo_mao_de_obra,
                        MaoObra.custo_hora_tempo_mao_de_obra, MaoObra.custo_total_tempo_mao_de_obra, null, App.Dadosusuario.id_empresa, MaoObra.atividade_detalhada,
                        MaoObra.intervalo_almoco, false);

                    if (retorno != null && retorno.StartsWith("Erro"))
                    {
                        ShowIcon = false;
                        IsBusy = false;
                        Util.RetornaMsg(retorno, 2, 3);
                        return;
                    }

                    // A numeric reply is taken as the entry's id; any other reply leaves the id as
                    // it was.
                    if (int.TryParse(retorno, out int id_tempo))
                        MaoObra.id_tempo_mao_de_obra = id_tempo;

                    // The upload uses the id set just above, so a new entry's signature is keyed
                    // to the id the service returned.
                    if (assinatura != null)
                        await DependencyService.Get<IFileService>().EnviaArquivoAWS(App.Dadosusuario.id_empresa, MaoObra.id_ordem_servico_tempo_maodeobra, MaoObra.id_tempo_mao_de_obra, "M", "Assinatura.jpeg", assinatura);
                }

                // A lista que abriu o formulário mostra a mão de obra nova ou alterada.
                if (_maoObras != null && !_maoObras.Contains(MaoObra))
                    _maoObras.Add(MaoObra);

                // The form closes only after both the entry and the signature have been handled.
                await Application.Current.MainPage.Navigation.PopModalAsync();
                Util.RetornaMsg("Salvo com sucesso.", 1, 3);
                IsBusy = false;
                ShowIcon = false;
            }
            catch (Exception ex)
            {
                // Both flags are cleared so the user can try again.
                IsBusy = false;
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}
