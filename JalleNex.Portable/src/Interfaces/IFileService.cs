/*
 * Declares file operations on local disk and on AWS storage: saving, renaming, deleting, listing
 * and reading local files, and uploading, listing, copying, viewing and deleting AWS objects.
 * Local methods are synchronous and return bool, byte arrays or lists. AWS methods are
 * asynchronous and return Task<bool>, bytes or ImagemView lists.
 */
using JalleNex.Portable.Models;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces
{
	public interface IFileService
	{
		Task<string> SaveFileToDisk(Stream stream, string fileName);
		bool SaveArquivo(string diretorio, string filename, byte[] imageData);
		bool RenomearArquivo(string origem, string destino);
        /// <summary>
        /// Takes a list of id_ordem_servico values, so a single call covers several orders with the
        /// same two byte arrays.
        /// </summary>
        bool SaveAssinaturaOS(int id_empresa, List<int> id_ordem_servico, byte[] assinaturaTec, byte[] assinaturaResp);
        /// <summary>
        /// id_tempo_mao_de_obra is nullable, so callers can upload without supplying that id.
        /// </summary>
        Task<bool> EnviaMultiArquivoAWS(int id_empresa, List<int> id_ordem_servico, int? id_tempo_mao_de_obra, string nome_arquivo);
		Task<bool> EnviaMultiAssinaturasFechaOSAWS(Parametros parameter);
        Task<bool> EnviaArquivoAWS(int id_empresa, int id_ordem_servico, int? id_tempo_mao_de_obra, string diretorio_salvar, string nome, byte[] arquivo);
		/// <summary>
		/// Deletion and copying on AWS work by prefix strings rather than single file names.
		/// </summary>
		Task<bool> DeletarArquivoAWS(string prefix);
		Task<bool> CopiarArquivoAWS(string prefixoOrigem, string prefixoDestino);
		Task<byte[]> VisualizarArquivoAWS(string prefix);
		bool DeletaDiretorio(string dir);
		bool DeletaArquivo(string file);
		bool ChangeFileName(string fileOld, string fileNew);
		/// <summary>
		/// There are two ListaArquivo overloads: this one returns raw bytes from a directory, and
		/// the other returns ImagemView items chosen by ids and dirimage.
		/// </summary>
		List<byte[]> ListaArquivo(string diretorio);
		List<ImagemView> ListaArquivo(int id_empresa, int id_ordem_servico, bool dirimage);
		Task<List<ImagemView>> ListaArquivoAWS(int id_empresa, int id_ordem_servico, string tipo, string tipo_estrutura, bool dirimage);
		/// <summary>
		/// Uploads one file where ListaArquivoAWS with the same tipo, tipo_estrutura, id and dirimage lists it.
		/// </summary>
		Task<bool> EnviaArquivoEstruturaAWS(int id_empresa, int id, string tipo, string tipo_estrutura, bool dirimage, string nome, byte[] arquivo);
		/// <summary>
		/// The directory, path and file name are passed separately rather than as one full path.
		/// </summary>
		byte[] VisualizaArquivo(string diretorio, string caminho, string nome_file);
		string GetDocsPath();
		string GetDatabasePath(string filename);
	}
}
