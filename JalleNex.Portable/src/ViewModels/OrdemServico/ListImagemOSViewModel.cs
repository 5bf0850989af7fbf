/*
 * Shows the files attached to one OS and lets the user open, add or delete them, using device
 * storage when the user is offline and the remote file service otherwise. CarregaDados rebuilds
 * Arquivos from whichever source applies. Adicionar takes a photo from the camera or the gallery,
 * stores it, then calls CarregaDados to rebuild the list. Remover deletes one entry and drops it
 * from Arquivos only when the store reports success. IsBusy starts true and CarregaDados clears
 * it; Adicionar and Remover return at once while it is set, so neither runs before the first load
 * ends.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Outros;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
    /// <summary>
    /// The files of an OS (ListaImgOS): listed from the storage (offline, from the device), a photo
    /// added from the camera or the gallery, viewed, or deleted.
    /// </summary>
    public class ListImagemOSViewModel : BaseViewModel
    {
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        private readonly IFileService _fileService;

        /// <summary>
        /// Supplies the id_ordem_servico used for listing, saving and flagging the local OS, and
        /// that id is copied into every listed entry.
        /// </summary>
        public ImagemView Imagem { get; set; }

        /// <summary>
        /// Adicionar goes on only while this is true; when it is false the add command returns
        /// before any picker appears.
        /// </summary>
        bool hidden_Add;
        public bool Hidden_Add
        {
            get => hidden_Add;
            set => SetProperty(ref hidden_Add, value);
        }

        public ObservableRangeCollection<ImagemView> Arquivos { get; }

        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());

        public ICommand AdicionarCommand => new Command(async () => await Adicionar());

        /// <summary>
        /// Picks the viewer by a substring test on two casings. A name containing .pdf or .PDF
        /// anywhere goes to PDFViewer with its path and name. Any other name, including one ending
        /// in .Pdf, goes to IMGViewer with the whole entry.
        /// </summary>
        public ICommand SelecaoImg => new Command<ImagemView>(async (m) =>
        {
            if (m == null)
                return;
            if (m.nome_imagem.Contains(".pdf") || m.nome_imagem.Contains(".PDF"))
                await Application.Current.MainPage.Navigation.PushModalAsync(new PDFViewer(m.caminho_imagem, m.nome_imagem));
            else
                await Application.Current.MainPage.Navigation.PushModalAsync(new IMGViewer(m));
        });

        public ICommand RemoverImagemCommand => new Command<ImagemView>(async (m) => await Remover(m));

        /// <summary>
        /// IsBusy starts true so the page opens in its loading state, and Adicionar and Remover
        /// stay blocked until CarregaDados reaches its finally block.
        /// </summary>
        public ListImagemOSViewModel(ImagemView parametros, bool hidden_Add) : base(null)
        {
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _fileService = DependencyService.Get<IFileService>();
            Imagem = parametros;
            Hidden_Add = hidden_Add;
            Arquivos = new ObservableRangeCollection<ImagemView>();
            IsBusy = true;
        }

        public async Task CarregaDados()
        {
            try
            {
                // The list is emptied before any source is read, so an early return for lack of
                // connection, or an exception, leaves it empty rather than stale.
                Arquivos.Clear();
                List<ImagemView> lista;
                if (App.Dadosusuario.offline)
                    lista = _fileService.ListaArquivo(App.Dadosusuario.id_empresa, Imagem.id_ordem_servico, false);
                else
                {
                    // This return is inside the try, so the finally block still runs and IsBusy is
                    // cleared here too.
                    if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected) { Util.RetornaMsg(App.MsgDispositivoOffline, 3, 3); return; }
                    lista = await _fileService.ListaArquivoAWS(App.Dadosusuario.id_empresa, Imagem.id_ordem_servico, "OS", null, false);
                }

                // Each entry is rebuilt with the OS id from Imagem and a display path from
                // Util.RetornaCaminhoImage. The raw caminho_imagem is kept, since the PDF viewer
                // and the offline delete use it.
                foreach (var r in lista)
                {
                    Arquivos.Add(new ImagemView
                    {
                        id_ordem_servico = Imagem.id_ordem_servico,
                        id_imagem = r.id_imagem,
                        nome_imagem = r.nome_imagem,
                        caminho_imagem = r.caminho_imagem,
                        caminho_imagem_real = Util.RetornaCaminhoImage(r)
                    });
                }
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async Task Adicionar()
        {
            try
            {
                // Returns when adding is switched off or when a load or save is running.
                if (!Hidden_Add || IsBusy)
                    return;
                var opcao = await Application.Current.MainPage.DisplayActionSheet("Adicionar Foto", "Cancelar", null, "Câmera", "Galeria");
                // Cancel, a dismissed sheet or any other answer becomes (null, null), so the
                // Stream check below ends the method without saving.
                var foto = opcao == "Câmera" ? await PhotoPickerHelper.TirarFotoAsync() : opcao == "Galeria" ? await PhotoPickerHelper.GaleriaFotoAsync() : (null, null);
                if (foto.Stream == null)
                    return;

                // IsBusy is set only once a photo exists; the closing CarregaDados and the finally
                // block both clear it.
                IsBusy = true;
                var dados = Util.ReadStream(foto.Stream);
                // The name is built from local time to the second plus a .jpeg extension: Foto_
                // followed by fourteen digits.
                var nome = "Foto_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".jpeg";
                bool retorno;
                if (App.Dadosusuario.offline)
                {
                    // Saved under the OS's folder on the device; the upload of the OS sends it.
                    retorno = _fileService.SaveArquivo(App.Dadosusuario.id_empresa + "/" + Imagem.id_ordem_servico + "/Imagens/", nome, dados);
                    // The matching local OS row is flagged alterado. When no row matches, the file
                    // is still saved and nothing else changes.
                    var os = await _localDatabaseServiceOS.GetFirstOrDefault(a => a.id_ordem_servico == Imagem.id_ordem_servico);
                    if (os != null)
                    {
                        os.alterado = true;
                        await _localDatabaseServiceOS.UpdateItem(os);
                    }
                }
                else
                {
                    if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected) { Util.RetornaMsg(App.MsgDispositivoOffline, 3, 3); return; }
                    retorno = await _fileService.EnviaArquivoAWS(App.Dadosusuario.id_empresa, Imagem.id_ordem_servico, null, "I", nome, dados);
                }
                // The list is reloaded whether the save succeeded or not, so it shows what the
                // store now holds.
                Util.RetornaMsg(retorno ? "Salvo com sucesso." : "Erro ao salvar.", retorno ? 1 : 3, 3);
                await CarregaDados();
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Deletes one entry after a yes/no prompt: offline by its file path, online by id_imagem.
        /// Only a true result removes m from Arquivos. No reload is needed, since m is the instance
        /// the list itself holds. This method never sets IsBusy; it only refuses to run while
        /// IsBusy is set.
        /// </summary>
        async Task Remover(ImagemView m)
        {
            try
            {
                if (m == null || IsBusy)
                    return;
                if (!await Application.Current.MainPage.DisplayAlert("Atenção", "Deseja excluir o arquivo " + m.nome_imagem + "?", "Sim", "Não"))
                    return;

                bool retorno;
                if (App.Dadosusuario.offline)
                    retorno = _fileService.DeletaArquivo(m.caminho_imagem);
                else
                {
                    if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected) { Util.RetornaMsg(App.MsgDispositivoOffline, 3, 3); return; }
                    retorno = await _fileService.DeletarArquivoAWS(m.id_imagem);
                }
                if (retorno)
                    Arquivos.Remove(m);
                Util.RetornaMsg(retorno ? "Excluído com sucesso." : "Erro ao excluir.", retorno ? 1 : 3, 3);
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
        }
    }
}
