// Files of the app: local files in the app's private folder, and the remote files kept in Amazon S3 (AWSSDK.S3).
//
// Local layout (under GetDocsPath(), as AssinarSupervisorViewModel saves offline):
//     {id_empresa}/{id_ordem_servico}/{pasta}/{arquivo}
// Remote keys, bucket NomeBucket, endpoint App.UrlPort + "/s3" (the same server setting as the web services):
//     {id_empresa}/OS/{id_ordem_servico}/{pasta}/{arquivo}          files of an O.S (tipo "OS")
//     {id_empresa}/E/{id_materiais}/[Imagens/]{arquivo}              files of a material (tipo "E")
//     {id_empresa}/X/{tipo_estrutura}/{id}/[Imagens/]{arquivo}       files of a structure node (tipo "X", tipo_estrutura L/O/C/P...)
// {pasta} of an O.S: "Imagens" (photos), "Tecnico", "Responsavel", "Supervisor" (signatures), "MaoObra[/{id_tempo_mao_de_obra}]";
// the one-letter codes I, T, R, S, M stand for them. EnviaMultiArquivoAWS sends {id_empresa}/{id}/... local files to
// {id_empresa}/OS/{id}/..., so an offline signature lands where the online one goes.
// ListaArquivoAWS returns ImagemView with nome_imagem = file name, caminho_imagem = a signed URL of the object (the
// image views and PDFViewer read it over HTTP) and id_imagem = the key; VisualizarArquivoAWS and DeletarArquivoAWS
// take either a key prefix or such a URL.
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using JalleNex.Portable;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

[assembly: Xamarin.Forms.Dependency(typeof(ObsaBex.Services.FileService))]
namespace ObsaBex.Services
{
    /// <summary>
    /// Registered for the Xamarin.Forms DependencyService by the assembly attribute above. The
    /// local methods resolve relative paths against GetDocsPath through CaminhoLocal. The AWS
    /// methods build a new S3 client per call and dispose it before returning. Many methods turn an
    /// exception into false or an empty result and write its message to the debug output.
    /// SaveFileToDisk, ChangeFileName, both ListaArquivo overloads, VisualizarArquivoAWS and
    /// ListaArquivoAWS let exceptions reach the caller.
    /// </summary>
    public class FileService : IFileService
    {
        /// <summary>
        /// Used as the BucketName of every request and also by RetornaChave to find where the key
        /// starts inside a path-style URL, so changing it affects both.
        /// </summary>
        private const string NomeBucket = "jallenex";
        /// <summary>
        /// Given with SenhaAWS to BasicAWSCredentials for every client CriaClienteS3 builds.
        /// </summary>
        private const string UsuarioAWS = "any";
        private const string SenhaAWS = "any";
        /// <summary>
        /// The same file name is used for local signatures (SaveAssinaturaOS) and remote ones
        /// (EnviaMultiAssinaturasFechaOSAWS), so an offline signature sent later by
        /// EnviaMultiArquivoAWS lands on the same key as an online one.
        /// </summary>
        private const string NomeAssinatura = "Assinatura.jpeg";

        /// <summary>
        /// Route of the API that closes the orders of a Parametros (POST, JSON body).
        /// </summary>
        private const string RotaFecharOS = "/v1/ordemservico/fechar";

        #region Local

        /// <summary>
        /// Directory.CreateDirectory does nothing when the folder exists, so calling it every time
        /// lets callers write under the returned path without checking first.
        /// </summary>
        public string GetDocsPath()
        {
            var caminho = Xamarin.Essentials.FileSystem.AppDataDirectory;
            Directory.CreateDirectory(caminho);
            return caminho;
        }

        public string GetDatabasePath(string filename)
        {
            // Only the folder is ensured; the database file itself is not created here.
            return Path.Combine(GetDocsPath(), filename);
        }

        /// <summary>
        /// A relative path is taken under the app's private folder; a rooted one as it is.
        /// </summary>
        private string CaminhoLocal(params string[] partes)
        {
            // Null or empty parts are dropped, so optional segments vanish: ("10/55", null) gives
            // "10/55". Backslashes become '/'. Path.Combine discards the parts before a rooted
            // one, so ("a", "/b") gives "/b".
            var caminho = Path.Combine(partes.Where(p => !string.IsNullOrEmpty(p)).Select(p => p.Replace('\\', '/')).ToArray());
            // A rooted path is kept so that a full path, such as the caminho_imagem of the local
            // ListaArquivo, can be handed back to ChangeFileName or DeletaArquivo unchanged.
            return Path.IsPathRooted(caminho) ? caminho : Path.Combine(GetDocsPath(), caminho);
        }

        public async Task<string> SaveFileToDisk(Stream stream, string fileName)
        {
            var caminho = CaminhoLocal(fileName);
            // fileName may contain subfolders; the folder is created first because File.Create
            // fails on a missing directory, and File.Create replaces an existing file.
            Directory.CreateDirectory(Path.GetDirectoryName(caminho));
            using (var arquivo = File.Create(caminho))
            {
                // Copies from the stream's current position; the stream is not disposed here, so
                // the caller keeps ownership of it.
                await stream.CopyToAsync(arquivo);
            }
            return caminho;
        }

        public bool SaveArquivo(string diretorio, string filename, byte[] imageData)
        {
            try
            {
                var pasta = CaminhoLocal(diretorio);
                Directory.CreateDirectory(pasta);
                // A null array writes an empty file; an existing file of that name is overwritten.
                // A trailing '/' in diretorio, as in "10/55/Tecnico/", is harmless.
                File.WriteAllBytes(Path.Combine(pasta, filename), imageData ?? new byte[0]);
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("SaveArquivo: " + ex.Message);
                return false;
            }
        }

        public bool RenomearArquivo(string origem, string destino)
        {
            try
            {
                // Wraps ChangeFileName so that I/O errors become false instead of exceptions.
                return ChangeFileName(origem, destino);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("RenomearArquivo: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Moves the file, replacing a file already at the destination.
        /// </summary>
        public bool ChangeFileName(string fileOld, string fileNew)
        {
            var origem = CaminhoLocal(fileOld);
            var destino = CaminhoLocal(fileNew);
            // A missing source returns false and leaves the destination untouched.
            if (!File.Exists(origem))
                return false;
            // Source and destination are the same file, so it returns at once; otherwise the
            // delete below would remove the source before the move.
            if (string.Equals(Path.GetFullPath(origem), Path.GetFullPath(destino), StringComparison.Ordinal))
                return true;
            Directory.CreateDirectory(Path.GetDirectoryName(destino));
            // The two-argument File.Move throws when the destination exists, hence the delete
            // first.
            if (File.Exists(destino))
                File.Delete(destino);
            File.Move(origem, destino);
            return true;
        }

        public bool SaveAssinaturaOS(int id_empresa, List<int> id_ordem_servico, byte[] assinaturaTec, byte[] assinaturaResp)
        {
            bool retorno = true;
            // A null list writes nothing and returns true. The same bytes go into each order's
            // folder.
            foreach (var id in id_ordem_servico ?? new List<int>())
            {
                if (assinaturaTec != null && assinaturaTec.Length > 0)
                    retorno &= SaveArquivo($"{id_empresa}/{id}/Tecnico/", NomeAssinatura, assinaturaTec);
                if (assinaturaResp != null && assinaturaResp.Length > 0)
                    retorno &= SaveArquivo($"{id_empresa}/{id}/Responsavel/", NomeAssinatura, assinaturaResp);
            }
            return retorno;
        }

        public bool DeletaDiretorio(string dir)
        {
            try
            {
                var pasta = CaminhoLocal(dir);
                // Recursive delete; a folder that does not exist counts as success.
                if (Directory.Exists(pasta))
                    Directory.Delete(pasta, true);
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("DeletaDiretorio: " + ex.Message);
                return false;
            }
        }

        public bool DeletaArquivo(string file)
        {
            try
            {
                var caminho = CaminhoLocal(file);
                // A file that does not exist counts as success.
                if (File.Exists(caminho))
                    File.Delete(caminho);
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("DeletaArquivo: " + ex.Message);
                return false;
            }
        }

        public List<byte[]> ListaArquivo(string diretorio)
        {
            var pasta = CaminhoLocal(diretorio);
            if (!Directory.Exists(pasta))
                return new List<byte[]>();
            // Only files directly in the folder are read, not subfolders. They are sorted
            // ordinally by full path for a stable order and loaded whole into memory. A missing
            // folder gives an empty list.
            return Directory.GetFiles(pasta).OrderBy(f => f, StringComparer.Ordinal).Select(File.ReadAllBytes).ToList();
        }

        /// <summary>
        /// The files of one order on the device: its photos ("Imagens") when dirimage, else all of its files.
        /// </summary>
        public List<ImagemView> ListaArquivo(int id_empresa, int id_ordem_servico, bool dirimage)
        {
            var lista = new List<ImagemView>();
            // With dirimage the folder is {id_empresa}/{id_ordem_servico}/Imagens; without it the
            // whole order folder is used, so the recursive search below also returns signatures
            // and MaoObra files.
            var pasta = CaminhoLocal($"{id_empresa}/{id_ordem_servico}", dirimage ? "Imagens" : null);
            if (!Directory.Exists(pasta))
                return lista;

            // Ordinal sorting on the full path puts, for example, "Imagens/..." before
            // "Responsavel/..." before "Tecnico/...", and uppercase before lowercase.
            foreach (var caminho in Directory.GetFiles(pasta, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
            {
                // Read once and captured by the lambda. Each time the ImageSource asks for a
                // stream it gets a new MemoryStream over the same array, so the image can be
                // loaded again after an earlier stream is disposed.
                var dados = File.ReadAllBytes(caminho);
                lista.Add(new ImagemView
                {
                    id_ordem_servico = id_ordem_servico,
                    nome_imagem = Path.GetFileName(caminho),
                    caminho_imagem = caminho,
                    caminho_imagem_real = caminho,
                    save_file = dados,
                    imagem = Xamarin.Forms.ImageSource.FromStream(() => new MemoryStream(dados))
                });
            }
            return lista;
        }

        public byte[] VisualizaArquivo(string diretorio, string caminho, string nome_file)
        {
            try
            {
                // Null parts are dropped by CaminhoLocal; a missing file or any error gives an
                // empty array, never null.
                var arquivo = CaminhoLocal(diretorio, caminho, nome_file);
                return File.Exists(arquivo) ? File.ReadAllBytes(arquivo) : new byte[0];
            }
            catch (Exception ex)
            {
                Debug.WriteLine("VisualizaArquivo: " + ex.Message);
                return new byte[0];
            }
        }

        #endregion

        #region AWS

        private static string UrlServico => App.UrlPort.TrimEnd('/') + "/s3";

        private static AmazonS3Client CriaClienteS3()
        {
            // ForcePathStyle puts the bucket in the path ("/s3/{bucket}/{key}") rather than in the
            // host name, which is the URL shape RetornaChave parses.
            var config = new AmazonS3Config
            {
                ServiceURL = UrlServico,
                ForcePathStyle = true,
                // Each retry of a refused connection waits longer; with the default (4) a send without a server
                // takes over half a minute to fail.
                MaxErrorRetry = 2
            };
            return new AmazonS3Client(new BasicAWSCredentials(UsuarioAWS, SenhaAWS), config);
        }

        /// <summary>
        /// The folder of an O.S file: the one-letter codes the screens pass, or the name as given.
        /// </summary>
        private static string RetornaPasta(string diretorio, int? id_tempo_mao_de_obra)
        {
            string pasta;
            // Trimming '/' makes "T/" equal to "T". Null or empty maps to Imagens; any other name
            // is used trimmed.
            switch ((diretorio ?? "").Trim('/'))
            {
                case "": pasta = "Imagens"; break;
                case "I": pasta = "Imagens"; break;
                case "T": pasta = "Tecnico"; break;
                case "R": pasta = "Responsavel"; break;
                case "S": pasta = "Supervisor"; break;
                case "M": pasta = "MaoObra"; break;
                default: pasta = diretorio.Trim('/'); break;
            }
            // The id is appended to any folder, not just M: ("M", 7) gives "MaoObra/7", and ("T",
            // 7) gives "Tecnico/7".
            return id_tempo_mao_de_obra.HasValue ? $"{pasta}/{id_tempo_mao_de_obra.Value}" : pasta;
        }

        private static string ChaveOS(int id_empresa, int id_ordem_servico, string pasta, string nome)
        {
            // (3, 120, "Tecnico", "Assinatura.jpeg") gives "3/OS/120/Tecnico/Assinatura.jpeg".
            return $"{id_empresa}/OS/{id_ordem_servico}/{pasta}/{nome}";
        }

        /// <summary>
        /// A key prefix as given, or the key of an object URL of this storage (the caminho_imagem of a listing).
        /// </summary>
        private static string RetornaChave(string prefixo)
        {
            // Anything that is not an absolute http or https URL is taken as a key with its
            // leading '/' removed. A rooted path may parse as a file URI on some platforms; the
            // scheme check sends it down this branch too. Null gives "".
            if (string.IsNullOrEmpty(prefixo) || !Uri.TryCreate(prefixo, UriKind.Absolute, out var url)
                || (url.Scheme != Uri.UriSchemeHttp && url.Scheme != Uri.UriSchemeHttps))
                return (prefixo ?? "").TrimStart('/');

            // AbsolutePath leaves out the query string of a signed URL, and unescaping turns "%20"
            // back into the space that is in the stored key.
            var caminho = Uri.UnescapeDataString(url.AbsolutePath);
            var inicio = new Uri(UrlServico).AbsolutePath.TrimEnd('/') + "/" + NomeBucket + "/";
            if (caminho.StartsWith(inicio, StringComparison.Ordinal))
                return caminho.Substring(inicio.Length);
            // Used when the URL has a different base path. The key follows the first "/{bucket}/",
            // which is why two is added for the two slashes; without that segment, the whole path
            // minus its leading '/' is returned.
            int i = caminho.IndexOf("/" + NomeBucket + "/", StringComparison.Ordinal);
            return i < 0 ? caminho.TrimStart('/') : caminho.Substring(i + NomeBucket.Length + 2);
        }

        private static string RetornaContentType(string nome)
        {
            // The extension is compared case-insensitively, so "FOTO.JPG" gives image/jpeg; an
            // unknown or missing extension gives application/octet-stream.
            switch (Path.GetExtension(nome ?? "").ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg": return "image/jpeg";
                case ".png": return "image/png";
                case ".pdf": return "application/pdf";
                default: return "application/octet-stream";
            }
        }

        private static async Task<List<S3Object>> ListaObjetos(AmazonS3Client cliente, string prefixo)
        {
            var objetos = new List<S3Object>();
            // The prefix is matched as text, not as a folder: "3/OS/12" also matches keys under
            // "3/OS/120/".
            var request = new ListObjectsV2Request { BucketName = NomeBucket, Prefix = prefixo };
            ListObjectsV2Response response;
            do
            {
                response = await cliente.ListObjectsV2Async(request);
                if (response.S3Objects != null)
                    objetos.AddRange(response.S3Objects);
                // A listing comes in pages. The continuation token is fed back until the response
                // is no longer truncated, so every matching object is returned.
                request.ContinuationToken = response.NextContinuationToken;
            }
            while (response.IsTruncated == true);
            return objetos;
        }

        private static async Task Envia(AmazonS3Client cliente, string chave, byte[] dados)
        {
            // Content type comes from the key's extension; null data stores an empty object, and
            // an existing object with that key is replaced.
            await cliente.PutObjectAsync(new PutObjectRequest
            {
                BucketName = NomeBucket,
                Key = chave,
                InputStream = new MemoryStream(dados ?? new byte[0]),
                ContentType = RetornaContentType(chave)
            });
        }

        public async Task<bool> EnviaArquivoAWS(int id_empresa, int id_ordem_servico, int? id_tempo_mao_de_obra, string diretorio_salvar, string nome, byte[] arquivo)
        {
            try
            {
                using (var cliente = CriaClienteS3())
                {
                    // (3, 120, null, "I", "foto1.jpg", ...) gives the key
                    // "3/OS/120/Imagens/foto1.jpg".
                    await Envia(cliente, ChaveOS(id_empresa, id_ordem_servico, RetornaPasta(diretorio_salvar, id_tempo_mao_de_obra), nome), arquivo);
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("EnviaArquivoAWS: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends the files saved on the device for each order (offline signatures and photos), narrowed to the labour's
        /// folder when id_tempo_mao_de_obra is given and to one file name when nome_arquivo is given. A file sent is
        /// removed from the device; one that fails stays for the next send.
        /// </summary>
        public async Task<bool> EnviaMultiArquivoAWS(int id_empresa, List<int> id_ordem_servico, int? id_tempo_mao_de_obra, string nome_arquivo)
        {
            bool retorno = true;
            // One client serves every order. An exception here or while scanning a folder is not
            // caught by the per-file handler and reaches the caller.
            using (var cliente = CriaClienteS3())
            {
                foreach (var id in id_ordem_servico ?? new List<int>())
                {
                    var pastaOS = CaminhoLocal($"{id_empresa}/{id}");
                    // With a labour id, only {id_empresa}/{id}/MaoObra/{id_tempo_mao_de_obra} is
                    // scanned. Keys stay relative to the order folder, so "MaoObra/7/..." is kept
                    // in the key.
                    var pasta = id_tempo_mao_de_obra.HasValue ? Path.Combine(pastaOS, RetornaPasta("M", id_tempo_mao_de_obra)) : pastaOS;
                    if (!Directory.Exists(pasta))
                        continue;

                    // Recursive, so every subfolder is sent. Only the files are deleted after
                    // sending; empty folders stay on the device.
                    foreach (var caminho in Directory.GetFiles(pasta, "*", SearchOption.AllDirectories))
                    {
                        // The name is compared exactly and case-sensitively.
                        if (!string.IsNullOrEmpty(nome_arquivo) && Path.GetFileName(caminho) != nome_arquivo)
                            continue;
                        try
                        {
                            // A local "…/3/120/Tecnico/Assinatura.jpeg" with pastaOS "…/3/120"
                            // gives "Tecnico/Assinatura.jpeg", sent as
                            // "3/OS/120/Tecnico/Assinatura.jpeg".
                            var relativo = caminho.Substring(pastaOS.Length).Replace('\\', '/').TrimStart('/');
                            await Envia(cliente, $"{id_empresa}/OS/{id}/{relativo}", File.ReadAllBytes(caminho));
                            File.Delete(caminho);
                        }
                        catch (Exception ex)
                        {
                            Debug.WriteLine("EnviaMultiArquivoAWS: " + ex.Message);
                            // A failure marks the result false but the loop goes on with the
                            // remaining files and orders.
                            retorno = false;
                        }
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Sends the signatures (base64 images in Parametros) to every order of IdsOS (ids separated by commas), then,
        /// when FecharOS, asks the API to close them; the closing request carries, in place of each signature, its
        /// path inside the order's folder ("Tecnico/Assinatura.jpeg"...), or null when that signature was not given.
        /// </summary>
        public async Task<bool> EnviaMultiAssinaturasFechaOSAWS(Parametros parameter)
        {
            try
            {
                // Ids may be separated by commas, semicolons or spaces. A non-numeric id makes
                // int.Parse throw, which the catch turns into false. Duplicates are removed: "5,
                // 5;7" gives [5, 7].
                var ids = (parameter.IdsOS ?? "")
                    .Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(int.Parse)
                    .Distinct()
                    .ToList();
                // With no id, nothing is uploaded and no close is requested.
                if (ids.Count == 0)
                    return false;

                // The keys double as the folder names in ChaveOS and as the paths sent to the
                // closing API.
                var assinaturas = new Dictionary<string, string>
                {
                    { "Tecnico", parameter.AssinaturaTecnico },
                    { "Responsavel", parameter.AssinaturaResponsavel },
                    { "Supervisor", parameter.AssinaturaSupervisor },
                    { "MaoObra", parameter.AssinaturaMaoObra }
                };
                var enviadas = new Dictionary<string, string>();

                using (var cliente = CriaClienteS3())
                {
                    // Null or empty signatures are skipped. Invalid base64 throws and gives false,
                    // possibly after earlier signatures were already uploaded.
                    foreach (var assinatura in assinaturas.Where(a => !string.IsNullOrEmpty(a.Value)))
                    {
                        var imagem = Convert.FromBase64String(assinatura.Value);
                        // Each image is decoded once and sent to every order. A failure partway
                        // through leaves the earlier orders uploaded and returns false.
                        foreach (var id in ids)
                            await Envia(cliente, ChaveOS(parameter.IdEmpresa, id, assinatura.Key, NomeAssinatura), imagem);
                        // Recorded only after every order has received it, so the closing request
                        // names only signatures fully sent.
                        enviadas[assinatura.Key] = assinatura.Key + "/" + NomeAssinatura;
                    }
                }

                // Without FecharOS, success means all uploads finished.
                if (!parameter.FecharOS)
                    return true;

                // A new object is built so the base64 images are not posted to the API; only their
                // relative paths go, and IdsOS is normalised to a comma list of the distinct ids.
                var fechar = new Parametros
                {
                    IdEmpresa = parameter.IdEmpresa,
                    IdSegmento = parameter.IdSegmento,
                    IdUsuario = parameter.IdUsuario,
                    IdCliente = parameter.IdCliente,
                    IdsOS = string.Join(",", ids),
                    FecharOS = parameter.FecharOS,
                    DataFechamentoOS = parameter.DataFechamentoOS,
                    ExecutadoAtvidadeOS = parameter.ExecutadoAtvidadeOS,
                    IdTipoServico = parameter.IdTipoServico,
                    IdArt = parameter.IdArt,
                    AssinaturaTecnico = enviadas.TryGetValue("Tecnico", out var tec) ? tec : null,
                    AssinaturaResponsavel = enviadas.TryGetValue("Responsavel", out var resp) ? resp : null,
                    AssinaturaSupervisor = enviadas.TryGetValue("Supervisor", out var sup) ? sup : null,
                    AssinaturaMaoObra = enviadas.TryGetValue("MaoObra", out var mao) ? mao : null
                };

                var response = await new ApiService<Parametros>(RotaFecharOS).AddAsync(fechar);
                // True only when a response came back and reports IsSuccess.
                return response != null && response.IsSuccess;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("EnviaMultiAssinaturasFechaOSAWS: " + ex.Message);
                return false;
            }
        }

        public async Task<bool> DeletarArquivoAWS(string prefix)
        {
            try
            {
                var chave = RetornaChave(prefix);
                // An empty key would list the whole bucket, so it returns false and nothing is
                // deleted.
                if (string.IsNullOrEmpty(chave))
                    return false;

                using (var cliente = CriaClienteS3())
                {
                    var objetos = await ListaObjetos(cliente, chave);
                    // Batches of 1000 keys, the most a single S3 multi-object delete accepts; 2500
                    // objects give batches of 1000, 1000 and 500. No match sends no request and
                    // still returns true.
                    foreach (var lote in objetos.Select((o, i) => new { o, i }).GroupBy(x => x.i / 1000))
                    {
                        var request = new DeleteObjectsRequest { BucketName = NomeBucket };
                        foreach (var item in lote)
                            request.AddKey(item.o.Key);
                        await cliente.DeleteObjectsAsync(request);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("DeletarArquivoAWS: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies every object under prefixoOrigem to the same rest of key under prefixoDestino; false when there was none.
        /// </summary>
        public async Task<bool> CopiarArquivoAWS(string prefixoOrigem, string prefixoDestino)
        {
            try
            {
                var origem = RetornaChave(prefixoOrigem);
                var destino = RetornaChave(prefixoDestino);
                // Both sides go through RetornaChave, so signed URLs are accepted as well as key
                // prefixes.
                if (string.IsNullOrEmpty(origem) || string.IsNullOrEmpty(destino))
                    return false;

                using (var cliente = CriaClienteS3())
                {
                    var objetos = await ListaObjetos(cliente, origem);
                    foreach (var objeto in objetos)
                    {
                        await cliente.CopyObjectAsync(new CopyObjectRequest
                        {
                            SourceBucket = NomeBucket,
                            SourceKey = objeto.Key,
                            DestinationBucket = NomeBucket,
                            DestinationKey = destino + objeto.Key.Substring(origem.Length)
                        });
                    }
                    // Objects are copied one at a time; a failure partway leaves the earlier
                    // copies in place and returns false.
                    return objetos.Count > 0;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("CopiarArquivoAWS: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The bytes of the object with that key, or of the first one under that prefix; empty when there is none.
        /// </summary>
        public async Task<byte[]> VisualizarArquivoAWS(string prefix)
        {
            // There is no catch here: listing or download errors reach the caller. Only an empty
            // key or no match gives an empty array.
            var chave = RetornaChave(prefix);
            if (string.IsNullOrEmpty(chave))
                return new byte[0];

            using (var cliente = CriaClienteS3())
            {
                var objetos = await ListaObjetos(cliente, chave);
                // An exact key match wins; otherwise the first object listed under the prefix, and
                // S3 lists keys in ascending order.
                var objeto = objetos.FirstOrDefault(o => o.Key == chave) ?? objetos.FirstOrDefault();
                if (objeto == null)
                    return new byte[0];

                using (var response = await cliente.GetObjectAsync(NomeBucket, objeto.Key))
                using (var memoria = new MemoryStream())
                {
                    // The whole object body is copied into memory before returning.
                    await response.ResponseStream.CopyToAsync(memoria);
                    return memoria.ToArray();
                }
            }
        }

        public async Task<bool> EnviaArquivoEstruturaAWS(int id_empresa, int id, string tipo, string tipo_estrutura, bool dirimage, string nome, byte[] arquivo)
        {
            try
            {
                // (3, 45, "X", "L", true, "a.png") gives "3/X/L/45/Imagens/a.png". An empty
                // tipo_estrutura drops that segment: ("E", 45, false, "m.pdf") gives
                // "3/E/45/m.pdf".
                var chave = $"{id_empresa}/{tipo}/"
                            + (string.IsNullOrEmpty(tipo_estrutura) ? "" : tipo_estrutura + "/")
                            + $"{id}/"
                            + (dirimage ? "Imagens/" : "")
                            + nome;
                using (var cliente = CriaClienteS3())
                {
                    await Envia(cliente, chave, arquivo);
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("EnviaArquivoEstruturaAWS: " + ex.Message);
                return false;
            }
        }

        public async Task<List<ImagemView>> ListaArquivoAWS(int id_empresa, int id_ordem_servico, string tipo, string tipo_estrutura, bool dirimage)
        {
            var lista = new List<ImagemView>();
            // The '/' after the id keeps id 12 from matching keys of 120. Without dirimage, every
            // subfolder is listed, signatures included.
            var prefixo = $"{id_empresa}/{tipo}/"
                          + (string.IsNullOrEmpty(tipo_estrutura) ? "" : tipo_estrutura + "/")
                          + $"{id_ordem_servico}/"
                          + (dirimage ? "Imagens/" : "");

            using (var cliente = CriaClienteS3())
            {
                // The signed URL uses the same scheme as the service URL, so a plain http server
                // gets http links.
                var protocolo = UrlServico.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? Protocol.HTTPS : Protocol.HTTP;
                foreach (var objeto in await ListaObjetos(cliente, prefixo))
                {
                    // The URL is signed locally by the SDK without a request and is valid for 12
                    // hours from the listing. After that, viewers reading caminho_imagem need a
                    // new listing.
                    var url = cliente.GetPreSignedURL(new GetPreSignedUrlRequest
                    {
                        BucketName = NomeBucket,
                        Key = objeto.Key,
                        Expires = DateTime.UtcNow.AddHours(12),
                        Protocol = protocolo
                    });
                    lista.Add(new ImagemView
                    {
                        id_ordem_servico = tipo == "OS" ? id_ordem_servico : 0,
                        id_materiais = tipo == "E" ? id_ordem_servico : 0,
                        id_imagem = objeto.Key,
                        nome_imagem = Path.GetFileName(objeto.Key),
                        caminho_imagem = url,
                        caminho_imagem_real = url
                    });
                }
            }
            return lista;
        }

        #endregion
    }
}
