/*
 * Exposes the AtendimentoSoap operations as Task-returning methods over the app's model types,
 * such as AtendimentoInfo, FuncionarioInfo, EquipeInfo, FormaAtendimentoInfo and
 * AssuntoAtendimentoInfo, in place of the generated Info types. List methods return List<T>. Save,
 * alter, delete, conclude and generate methods return the reply as a string, as the SOAP contract
 * does.
 */
using JalleNex.Portable.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces.WebService
{
	public interface IAtendimentoService
	{
		/// <summary>
		/// Keeps the parameter order of BeginListaAtendimento but drops its sort and filter
		/// parameters. The dates stay strings.
		/// </summary>
		Task<List<AtendimentoInfo>> ListaAtendimento(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, int id_num_os, string num_orcamento);

		Task<string> SalvaAtendimento(AtendimentoInfo atendimento);

		Task<string> ConcluirAtendimento(AtendimentoInfo atendimento);

		Task<string> AlteraAtendimento(AtendimentoInfo atendimento);

		Task<string> ExcluiAtendimento(AtendimentoInfo atendimento);

		/// <summary>
		/// dados is a single string, as in BeginGerarOSAtendimento.
		/// </summary>
		Task<string> GerarOSAtendimento(string dados);

		Task<string> GeraOrcamentoAtendimento(int id_atendimento, int id_empresa, int id_usuario);

		/// <summary>
		/// Takes plain ids, where the SOAP operation takes a ListaFuncionarioRequest; id_equipe is
		/// nullable.
		/// </summary>
		Task<List<FuncionarioInfo>> ListaFuncionario(int id_empresa, int idEmpHasSeg, int? id_equipe);

		Task<List<EquipeInfo>> ListaEquipe(int id_empresa, int id_segmento);

		Task<List<FormaAtendimentoInfo>> ListaFormaAtendimento(int id_empresa);

		Task<string> SalvaFormaAtendimento(FormaAtendimentoInfo forma_atendimento);

		Task<string> AlteraFormaAtendimento(FormaAtendimentoInfo forma_atendimento);

		Task<string> ExcluiFormaAtendimento(FormaAtendimentoInfo forma_atendimento);

		Task<List<AssuntoAtendimentoInfo>> ListaAssuntoAtendimento(int id_empresa);

		Task<string> SalvaAssuntoAtendimento(AssuntoAtendimentoInfo assuntoatendimento);

		Task<string> AlteraAssuntoAtendimento(AssuntoAtendimentoInfo assuntoatendimento);

		Task<string> ExcluiAssuntoAtendimento(AssuntoAtendimentoInfo assuntoatendimento);
	}
}
