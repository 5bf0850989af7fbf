/*
 * Records one counter reading for a service order. The constructor clears the current-reading
 * field and defaults the posting date, and the date picker commands fill
 * data_hora_leitura_contador. Salvar validates the reading, then either stores a
 * LancamentoContadorInfo locally when offline or sends it to the web service. Online, a reading
 * above grand_max can lead to opening a new order. On success Salvar closes the modal and reloads
 * the parent counter list; ShowIcon keeps it from running twice at once.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// Lançamento da leitura de um contador. A leitura atual é digitada em valor_anterior_contador
    /// (campo "Leitura Atual" da tela) e a última leitura vem em valor_proximo_contador. Acima do
    /// limite do contador (grand_max), oferece abrir uma nova O.S a partir da leitura.
    /// </summary>
    public class FormContadorViewModel : BaseViewModel
    {
        private readonly ILocalDatabaseService<LancamentoContadorInfo> _localDatabaseServiceLanc;
        /// <summary>
        /// Parent counter list, reloaded after a save. It may be null.
        /// </summary>
        private readonly ContadoresOSViewModel _ViewModel;

        public ContadorInfo contador;
        public ContadorInfo Contador
        {
            get => contador;
            set
            {
                contador = value;
                OnPropertyChanged("Contador");
            }
        }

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

        /// <summary>
        /// Resets the header and date fields each time the picker opens.
        /// </summary>
        public ICommand OpenSelectDateTimeCommand => new Command(() =>
        {
            HeaderTextCustomDateTimePicker = "Data/Hora Leitura";
            StartDate = Util.CriaDataHotaField();
            // Set false and then true so a change is raised even when the flag was left true,
            // which reopens the picker.
            IsOpenCustomDateTimePicker = false;
            IsOpenCustomDateTimePicker = true;
        });

        public ICommand SelectionChangedCommand => new Command<object>((selecionado) =>
        {
            try
            {
                IsOpenCustomDateTimePicker = false;
                // Anything other than a collection leaves the date unchanged, with the picker
                // already closed.
                if (!(selecionado is ICollection itens))
                    return;
                Contador.data_hora_leitura_contador = Util.GetSelectedItems(itens);
                // Raised by hand because only a field inside Contador changed, not the property
                // itself.
                OnPropertyChanged("Contador");
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        });

        public FormContadorViewModel(ContadorInfo parametros, ContadoresOSViewModel ViewModel) : base(null)
        {
            _localDatabaseServiceLanc = DependencyService.Get<ILocalDatabaseService<LancamentoContadorInfo>>();
            _ViewModel = ViewModel;
            Contador = parametros;
            // A leitura atual começa vazia para ser informada pelo usuário.
            Contador.valor_anterior_contador = 0;
            // MinValue means no posting date was given, so it defaults to today.
            if (Contador.data_apontamento_contador == DateTime.MinValue)
                Contador.data_apontamento_contador = DateTime.Today;
            StartDate = Util.CriaDataHotaField();
        }

        public async Task Salvar()
        {
            if (ShowIcon)
                return;

            double leitura = Contador.valor_anterior_contador;
            // Zero or negative readings are refused before any busy flag is set, so the form stays
            // editable.
            if (leitura <= 0)
            {
                Util.RetornaMsg("Informe a leitura atual.", 2, 3);
                return;
            }

            try
            {
                ShowIcon = true;
                IsBusy = true;

                // Offline saves go to the local store and skip the limit check entirely.
                if (App.Dadosusuario.offline)
                {
                    // The values are turned around for storage. The last reading becomes
                    // valor_anterior_contador and the typed reading becomes
                    // valor_proximo_contador, so a last reading of 1200 and a typed 1350 are
                    // stored as 1200 and 1350.
                    await _localDatabaseServiceLanc.AddItem(new LancamentoContadorInfo()
                    {
                        idSegmento = App.Dadosusuario.id_segmento,
                        id_contador = Contador.id_contador,
                        id_loc_obj_comp_pec = Contador.id_loc_obj_comp_pec,
                        tipo = Contador.tipo,
                        data_apontamento_contador = Contador.data_apontamento_contador,
                        data_hora_leitura_contador = Contador.data_hora_leitura_contador,
                        valor_anterior_contador = Contador.valor_proximo_contador,
                        valor_proximo_contador = leitura,
                        operador_contador = App.Dadosusuario.nome_usuario,
                        obs_contador = Contador.obs_contador,
                        id_ordem_servico = Contador.id_ordem_servico ?? 0,
                    });
                }
                else
                {
                    string retorno = await App.OrdemServicoSoapService.Salva_LancamentoContatoresOS(App.Dadosusuario.id_empresa, Contador.id_contador, Contador.tipo,
                        Contador.data_apontamento_contador, Contador.data_hora_leitura_contador, Contador.data_hora_saida, Contador.data_hora_chegada,
                        Contador.valor_proximo_contador, leitura, App.Dadosusuario.nome_usuario, Contador.origem_contador, Contador.destino_contador,
                        Contador.obs_contador, null, null, null, null, null, null, Contador.id_ordem_servico ?? 0);

                    // Only a reply that starts with "Erro" counts as a failure. A null reply or
                    // any other text goes on to the limit check.
                    if (retorno != null && retorno.StartsWith("Erro"))
                    {
                        ShowIcon = false;
                        IsBusy = false;
                        Util.RetornaMsg(retorno, 2, 3);
                        return;
                    }

                    // Acima do limite do contador: oferece abrir uma nova O.S a partir da leitura.
                    if (Contador.grand_max > 0 && leitura > Contador.grand_max &&
                        await Application.Current.MainPage.DisplayAlert("Atenção", $"A leitura {leitura} passou do limite {Contador.grand_max}. Deseja abrir uma nova O.S?", "Sim", "Não"))
                    {
                        // The reply may carry a "limite:" prefix before the posting id. Once the
                        // prefix is removed, "limite:57" gives 57; text that does not parse gives
                        // 0.
                        int.TryParse((retorno ?? "").Replace("limite:", ""), out int id_lancamento);
                        string os = await App.OrdemServicoSoapService.PreparaNovaOS(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, Contador.id_contador,
                            id_lancamento, Contador.tipo, DateTime.Now, leitura, null, null, App.Dadosusuario.nome_usuario, App.Dadosusuario.id_usuario, null);
                        // Shows the service's text when it starts with "Erro", otherwise a
                        // confirmation. The reading itself was already saved either way.
                        Util.RetornaMsg(os != null && os.StartsWith("Erro") ? os : "Nova O.S aberta.", 1, 3);
                    }
                }

                // Reached by both paths, including when the user declines the new-order offer.
                await Application.Current.MainPage.Navigation.PopModalAsync();
                Util.RetornaMsg("Salvo com sucesso.", 1, 3);
                IsBusy = false;
                ShowIcon = false;
                // The parent reload runs only after the busy flags are cleared.
                if (_ViewModel != null)
                    await _ViewModel.CarregaDados();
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
