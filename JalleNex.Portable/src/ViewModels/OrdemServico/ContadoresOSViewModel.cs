/*
 * Loads the counters for one structure item and opens an entry form when one of them is picked.
 * CarregaDados refills Contadores from the SOAP service when the user is online, or from two local
 * tables when offline. Each record is copied into a new ContadorInfo stamped with the order id of
 * the Contador given at construction. Assigning SelectItem sets the item's reading time to now and
 * pushes FormContador modally. IsBusy is true from construction until a load finishes, whether or
 * not it fails.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.Services;
using JalleNex.Portable.Views.OrdemServico;

using Xamarin.Forms;
using Newtonsoft.Json;
using System.Collections.Generic;
using Xamarin.CommunityToolkit.ObjectModel;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    public class ContadoresOSViewModel : Base.BaseViewModel
    {
        /// <summary>
        /// Resolved through DependencyService in the constructor and read only by the offline
        /// branch of CarregaDados.
        /// </summary>
        private readonly ILocalDatabaseService<LancamentoContadorInfo> _localDatabaseServiceLanc;
        private readonly ILocalDatabaseService<ContadorInfo> _localDatabaseServiceContador;

        /// <summary>
        /// The public lowercase property is a second way in; writing it directly raises no change
        /// notification, unlike Contador.
        /// </summary>
        public ContadorInfo contador { get; set; }
        public ContadorInfo Contador
        {
            get
            {
                return contador;
            }
            set
            {
                contador = value;
                OnPropertyChanged(nameof(Contador));
            }
        }


        public ContadorInfo selectItem { get; set; }
        public ContadorInfo SelectItem
        {
            get
            {
                return selectItem;
            }
            set
            {
                // Assigning the item already held does nothing, so no second form opens and the
                // reading time is not restamped.
                if (selectItem != value)
                {
                    selectItem = value;
                    OnPropertyChanged(nameof(SelectItem));

                    // OpcoesSelecao is async void, so the setter returns before the modal page has
                    // been pushed.
                    OpcoesSelecao();
                }
            }
        }


        public ObservableRangeCollection<ContadorInfo> contadores { get; set; }
        public ObservableRangeCollection<ContadorInfo> Contadores
        {
            get
            {
                return contadores;
            }
            set
            {
                contadores = value;
                OnPropertyChanged(nameof(Contadores));
            }
        }

        public ICommand CarregaDadosCommand
        {
            get
            {
                // Every read of the property builds a new Command wrapping CarregaDados.
                return new Command(async () => await CarregaDados());
            }
        }

        /// <summary>
        /// The parameter supplies the filter keys id_loc_obj_comp_pec and tipo, plus the
        /// id_ordem_servico copied onto every loaded row.
        /// </summary>
        public ContadoresOSViewModel(ContadorInfo parametros) : base(null)
        {
            _localDatabaseServiceLanc = DependencyService.Get<ILocalDatabaseService<LancamentoContadorInfo>>();
            _localDatabaseServiceContador = DependencyService.Get<ILocalDatabaseService<ContadorInfo>>();

            Contador = parametros;
            Contadores = new ObservableRangeCollection<ContadorInfo>();
            // Starts busy so the page shows loading until CarregaDados runs and its finally block
            // clears the flag.
            IsBusy = true;

        }



        public async Task CarregaDados()
        {

            try
            {


                // Emptied first, so calling the command again replaces the list rather than
                // appending duplicates.
                Contadores.Clear();


                // The counters come from the structure item: an OS's, or the one of a QR scan
                // (which gives no OS id). With neither, the list stays empty.
                if (Contador.id_ordem_servico > 0 || Contador.id_loc_obj_comp_pec > 0)
                {
                    // The user's offline flag alone picks the source: the remote service or the
                    // local tables.
                    if (App.Dadosusuario.offline == false)
                    {
                        // Queried by company, item and type; the order id plays no part in the
                        // query.
                        List<ContadorInfo> list = await App.OrdemServicoSoapService.ListaComboContador(App.Dadosusuario.id_empresa, Contador.id_loc_obj_comp_pec, Contador.tipo);

                        // Rows are copied field by field, and id_ordem_servico is taken from
                        // Contador instead of the server row.
                        foreach (var item in list)
                            Contadores.Add(new ContadorInfo
                            {
                                atividade = item.atividade,
                                id_tipo_horimetro = item.id_tipo_horimetro,
                                descricao_contador = item.descricao_contador,
                                id_contador_localizacao_objeto_componente = item.id_contador_localizacao_objeto_componente,
                                id_contador = item.id_contador,
                                id_lancamento_dados_contadores = item.id_lancamento_dados_contadores,
                                id_extrutura_geral = item.id_extrutura_geral,
                                id_unidade_medida = item.id_unidade_medida,
                                grand_min = item.grand_min,
                                grand_max = item.grand_max,
                                id_num_os = item.id_num_os,
                                id_unidades = item.id_unidades,
                                descricao_unidades = item.descricao_unidades,
                                tipo = item.tipo,
                                data_apontamento_contador = item.data_apontamento_contador,
                                verifica_data_apontamento_contador = item.verifica_data_apontamento_contador,
                                data_hora_leitura_contador = item.data_hora_leitura_contador,
                                verifica_data_hora_leitura_contador = item.verifica_data_hora_leitura_contador,
                                valor_anterior_contador = item.valor_anterior_contador,
                                valor_proximo_contador = item.valor_proximo_contador,
                                operador_contador = item.operador_contador,
                                data_hora_saida = item.data_hora_saida,
                                verifica_data_hora_saida = item.verifica_data_hora_saida,
                                data_hora_chegada = item.data_hora_chegada,
                                verifica_data_hora_chegada = item.verifica_data_hora_chegada,
                                origem_contador = item.origem_contador,
                                destino_contador = item.destino_contador,
                                obs_contador = item.obs_contador,
                                tarefa_unidade = item.tarefa_unidade,
                                id_ordem_servico = Contador.id_ordem_servico
                            });
                    }
                    else
                    {
                        // Offline counters are matched on the same item and type keys the online
                        // call uses.
                        var list = await _localDatabaseServiceContador.GetAllItems(c => c.id_loc_obj_comp_pec == Contador.id_loc_obj_comp_pec && c.tipo == Contador.tipo);

                        // Locally stored entries for the same item and type, used only to fill
                        // valor_proximo_contador below.
                        var listLancamentoCont = await _localDatabaseServiceLanc.GetAllItems(c => c.id_loc_obj_comp_pec == Contador.id_loc_obj_comp_pec && c.tipo == Contador.tipo);

                        // Offline rows carry fewer fields than online ones, and tarefa_unidade is
                        // filled from atividade. For valor_proximo_contador, the last stored entry
                        // with the same id_contador and tipo wins, by the order GetAllItems
                        // returns. For example, entries 100 then 120 for counter 7 give 120, and a
                        // counter with no entry gets 0.
                        foreach (var item in list)
                            Contadores.Add(new ContadorInfo
                            {
                                atividade = item.atividade,
                                id_tipo_horimetro = item.id_tipo_horimetro,
                                id_contador = item.id_contador,
                                id_loc_obj_comp_pec = item.id_loc_obj_comp_pec,
                                tipo = item.tipo,
                                grand_min = item.grand_min,
                                grand_max = item.grand_max,
                                id_unidades = item.id_unidades,
                                descricao_unidades = item.descricao_unidades,
                                data_apontamento_contador = item.data_apontamento_contador,
                                data_hora_leitura_contador = item.data_hora_leitura_contador,
                                valor_anterior_contador = item.valor_anterior_contador,
                                valor_proximo_contador = listLancamentoCont.Count > 0 && listLancamentoCont.Where(c => c.id_contador == item.id_contador && c.tipo == item.tipo).Count() > 0 ? listLancamentoCont.Where(c => c.id_contador == item.id_contador && c.tipo == item.tipo).LastOrDefault().valor_proximo_contador : 0,
                                operador_contador = item.operador_contador,
                                data_hora_saida = item.data_hora_saida,
                                data_hora_chegada = item.data_hora_chegada,
                                origem_contador = item.origem_contador,
                                destino_contador = item.destino_contador,
                                obs_contador = item.obs_contador,
                                tarefa_unidade = item.atividade,
                                id_ordem_servico = Contador.id_ordem_servico
                            });
                    }
                }


            }
            catch (Exception x)
            {
                // The finally block clears the flag again, so this earlier reset only makes it
                // false before the message is shown.
                IsBusy = false;
                Util.RetornaMsg($"Erro: {x.Message}", 3, 3);

            }
            finally
            {
                // Runs on success and after the catch, so the busy state never stays on after a
                // load.
                IsBusy = false;

            }


        }

        /// <summary>
        /// Called only from the SelectItem setter after the value has changed.
        /// </summary>
        private async void OpcoesSelecao()
        {
            try
            {
                // SelectItem becomes null when the selection is cleared, and then no form opens.
                if (SelectItem != null)
                {
                    // Writes to the selected instance itself, not to a copy, so the new time
                    // travels with the object handed to the form.
                    SelectItem.data_hora_leitura_contador = DateTime.Now;

                    // The form receives both the item and this view model.
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormContador(SelectItem, this));
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so the try/catch does not alter what
                // escapes this async void method.
                throw;
            }
        }
    }
}
