/*
 * Declares the awaitable contract for agendamento exchanges. It fetches TabelaOSInfo rows by id
 * arrays, confirms a step per id_agendamento with a tipo string, uploads a TabelaOSInfo list,
 * pulls InfoCadastroLocal, and lists AgendamentoInfo by month and year or by id list.
 */
using JalleNex.Portable.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces.WebService
{
    public interface IRotaService
    {
        Task<List<TabelaOSInfo>> BuscaOSAgendamento(int[] idsOS, int idEmpresa, int idSegmento, int idUsuario);
        /// <summary>
        /// Takes both idsOS and idsAgendamento, whereas BuscaOSAgendamento takes only idsOS plus
        /// idUsuario.
        /// </summary>
        Task<List<TabelaOSInfo>> DownloadOSAgendamento(int[] idsOS, int[] idsAgendamento, int idEmpresa, int idSegmento);
        Task<bool> ConfirmaBaixarEnviarOSAgendamento(int idEmpresa, int idUsuario, int id_agendamento, string tipo);
        Task<string> UploadOSRota(List<TabelaOSInfo> infoOrdemServicos, int idEmpresa, int id_usuario);
        Task<InfoCadastroLocal> BaixarCadastro(int idEmpresa, int idSegmento, int idUsuario, int idsHasEmpSeg, bool superUsuario);
        Task<List<AgendamentoInfo>> ListaCalendario(int id_empresa, int id_segmento, int id_usuario, int mes, int ano, string nome_empresa, string endereco_empresa, string todas);
        Task<List<AgendamentoInfo>> DetalhesAgendamento(int start, int limit, int idEmpresa, int idSegmento, List<int> idsAgendamento);
    }
}
