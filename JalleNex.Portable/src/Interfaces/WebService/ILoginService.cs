/*
 * Declares asynchronous login, company and segment switching, password change and user listing,
 * returning LoginInfo or related models.
 */
using JalleNex.Portable.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces.WebService
{
	public interface ILoginService
	{
		Task<LoginInfo> Login_jallenex(string login, string senha);

		Task<LoginInfo> AlteraEmpresaSegmento(int idUsuario, int idEmpresa, int idSegmento);

		/// <summary>
		/// Takes idUsuario first, while Segmento_usuarios takes idEmpresa first, so check the order
		/// when calling.
		/// </summary>
		Task<List<LoginInfo>> Empresas_usuarios(int idUsuario, int idEmpresa);

		Task<List<LoginInfo>> Segmento_usuarios(int idEmpresa, int idUsuario);

		Task<string> AlteraSenha(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo);

		Task<List<EmpresaUsuarioInfo>> Listausuario(int idEmpresa);

	}
}
