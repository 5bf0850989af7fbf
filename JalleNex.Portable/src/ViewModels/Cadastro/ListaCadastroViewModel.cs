/*
 * Shows the records of one register at a time, picked by name from a fixed set where each name has
 * an async loader that returns id/description pairs. The constructor takes the title and a
 * name-to-loader map, exposes the names for the picker and preselects the first one. Choosing a
 * name raises IsBusy, which leads to CarregaDados. CarregaDados clears Registros, runs the chosen
 * loader, adds its results and then lowers IsBusy. DadosServico and Manutencao build the two
 * variants, and each of their loaders calls the order-of-service SOAP service with the current
 * user's company, segment and idsHasEmpSeg and maps every row to a ComboBox.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Cadastro
{
    /// <summary>
    /// Read-only list of one register at a time (tipos de serviço, defeitos, especialidades...),
    /// chosen in a picker, as the O.S. screens read them from the server.
    /// </summary>
    public class ListaCadastroViewModel : BaseViewModel
    {
        /// <summary>
        /// Maps each register name to the loader that fetches its records. The keys are also the
        /// picker items, so every name shown in the picker has a loader.
        /// </summary>
        private readonly Dictionary<string, Func<Task<IEnumerable<ComboBox>>>> _cadastros;

        /// <summary>
        /// Picker items, copied from the map's keys once in the constructor.
        /// </summary>
        public List<string> Cadastros { get; }

        /// <summary>
        /// Records of the selected register, cleared and refilled on each load.
        /// </summary>
        public ObservableRangeCollection<ComboBox> Registros { get; }

        /// <summary>
        /// Starts as the loading text. CarregaDados sets it back to this at the start of each load,
        /// and to the not-found text when the loader returns nothing.
        /// </summary>
        public string msg = "** Aguarde Carregando **";
        public string Msg { get { return msg; } set { if (msg != value) { msg = value; OnPropertyChanged("Msg"); } } }

        private string cadastroSelecionado;
        public string CadastroSelecionado
        {
            get { return cadastroSelecionado; }
            set
            {
                // Only a real change raises IsBusy, so picking the same register again does not
                // reload it.
                if (cadastroSelecionado != value)
                {
                    cadastroSelecionado = value;
                    OnPropertyChanged("CadastroSelecionado");
                    // The page's RefreshView runs CarregaDadosCommand when IsBusy turns on.
                    IsBusy = true;
                }
            }
        }

        /// <summary>
        /// A new Command is built on each read of the property, and it simply awaits CarregaDados.
        /// </summary>
        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());

        public ListaCadastroViewModel(string titulo, Dictionary<string, Func<Task<IEnumerable<ComboBox>>>> cadastros) : base(null)
        {
            Title = titulo;
            _cadastros = cadastros;
            Cadastros = cadastros.Keys.ToList();
            Registros = new ObservableRangeCollection<ComboBox>();
            // This goes through the setter, so with at least one register the first load is
            // requested at once. With an empty map the selection stays null, IsBusy is not raised
            // and nothing loads.
            CadastroSelecionado = Cadastros.FirstOrDefault();
        }

        public async Task CarregaDados()
        {
            try
            {
                // The old rows are cleared before the loader runs, so the previous register's rows
                // never stay visible under the new name, even if the load fails.
                Registros.Clear();
                Msg = "** Aguarde Carregando **";
                // With no selection the method ends here, and the finally block still lowers
                // IsBusy.
                if (CadastroSelecionado == null)
                    return;
                // ToList runs the loader's lazy Select once, so the count check and AddRange work
                // on the same materialized rows.
                var lista = (await _cadastros[CadastroSelecionado]()).ToList();
                // AddRange adds the whole batch with one collection notification instead of one
                // per row.
                Registros.AddRange(lista);
                if (lista.Count <= 0)
                    Msg = "** Nenhum Registro Encontrado **";
            }
            catch (Exception ex)
            {
                // Any failure, whether from the service call or the mapping, is shown as a message
                // instead of propagating, and Registros stays empty.
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                // Runs on success, on error and on the early return alike, so the refresh
                // indicator always stops.
                IsBusy = false;
            }
        }

        /// <summary>Registers of the O.S. data (Cadastros › Dados Serviço).</summary>
        public static ListaCadastroViewModel DadosServico()
        {
            // The user and the service are read once here, and every loader in the map reuses
            // these same references each time a register is chosen.
            var u = App.Dadosusuario;
            var os = App.OrdemServicoSoapService;
            // Each entry maps the service rows to ComboBox, with Id taken from the row's key and
            // Descricao from its text column. ART uses num_art as the description.
            return new ListaCadastroViewModel("Dados Serviço", new Dictionary<string, Func<Task<IEnumerable<ComboBox>>>>
            {
                ["Tipos de Serviço"] = async () => (await os.ListaTipoServico(u.id_empresa, u.id_segmento, u.idsHasEmpSeg)).Select(i => new ComboBox { Id = i.id_tipo_servico, Descricao = i.nome_tipo_servico }),
                ["Defeitos"] = async () => (await os.ListaDefeito(u.id_empresa, u.id_segmento, u.idsHasEmpSeg)).Select(i => new ComboBox { Id = i.id_defeito, Descricao = i.descricao_defeito }),
                ["Causas"] = async () => (await os.ListaCausa(u.id_empresa, u.id_segmento, u.idsHasEmpSeg)).Select(i => new ComboBox { Id = i.id_causa, Descricao = i.descricao_causa }),
                ["Soluções"] = async () => (await os.ListaSolucao(u.id_empresa, u.id_segmento, u.idsHasEmpSeg)).Select(i => new ComboBox { Id = i.id_solucao, Descricao = i.descricao_solucao }),
                ["ART"] = async () => (await os.ListaArt(u.id_empresa, u.id_segmento, u.idsHasEmpSeg)).Select(i => new ComboBox { Id = i.id_art, Descricao = i.num_art }),
            });
        }

        /// <summary>Registers of the maintenance (Cadastros › Manutenção).</summary>
        public static ListaCadastroViewModel Manutencao()
        {
            var u = App.Dadosusuario;
            var os = App.OrdemServicoSoapService;
            // Follows the same pattern as DadosServico. Check-lists calls ListaGrupoAtividade with
            // only the company and idsHasEmpSeg, passing no segment argument.
            return new ListaCadastroViewModel("Manutenção", new Dictionary<string, Func<Task<IEnumerable<ComboBox>>>>
            {
                ["Especialidades"] = async () => (await os.ListaComboEspecialidade(u.id_empresa, u.id_segmento, u.idsHasEmpSeg)).Select(i => new ComboBox { Id = i.id_especialidade, Descricao = i.nome_especialista }),
                ["Recursos"] = async () => (await os.ListaComboRecuso(u.id_empresa, u.id_segmento, u.idsHasEmpSeg)).Select(i => new ComboBox { Id = i.id_recurso, Descricao = i.descricao_recurso }),
                ["Instruções de Trabalho"] = async () => (await os.ListaComboInstrucaoTrabalho(u.id_empresa, u.id_segmento, u.idsHasEmpSeg)).Select(i => new ComboBox { Id = i.id_instrucao_trabalho, Descricao = i.titulo_instrucao_trabalho }),
                ["Check-lists"] = async () => (await os.ListaGrupoAtividade(u.id_empresa, u.idsHasEmpSeg)).Select(i => new ComboBox { Id = i.id_preventiva, Descricao = i.descricao_preventiva }),
                ["Tipos de Falha"] = async () => (await os.ListaComboFalha(u.id_empresa, u.id_segmento, u.idsHasEmpSeg)).Select(i => new ComboBox { Id = i.id_tipo_falha_parada, Descricao = i.descricao_tipo_falha_parada }),
            });
        }
    }
}
