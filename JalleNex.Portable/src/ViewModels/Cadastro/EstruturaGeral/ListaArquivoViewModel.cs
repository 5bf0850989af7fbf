/*
 * Loads the attachment list for one record and opens a chosen file in a modal viewer. The
 * constructor only stores the Request and sets IsBusy. Nothing is fetched until
 * CarregaDadosCommand runs. That command asks IFileService for the files matching the request's Id
 * and Tipo under the current user's company, then fills Arquivos. SelecaoImg sends a tapped item
 * to the PDF viewer or the image viewer, depending on its file name.
 */
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Outros;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral
{
    public class ListaArquivoViewModel : BaseViewModel
    {
        public Request parametro;
        /// <summary>
        /// Raises a change notice only when a different Request is assigned; writing the public
        /// field directly skips the notice.
        /// </summary>
        public Request Parametro
        {
            get { return parametro; }
            set
            {
                if (parametro != value)
                {
                    parametro = value;
                    OnPropertyChanged("Parametro");
                }
            }
        }

        public ObservableRangeCollection<ImagemView> Arquivos { get; }
        public ICommand SelecaoImg
        {
            get
            {
                // A new Command is built each time this property is read; a null item does
                // nothing.
                return new Command<ImagemView>(async (m) =>
                {
                    if (m != null)
                    {
                        // The extension test is a substring match on the name in either
                        // all-lowercase or all-uppercase; every other name goes to the image
                        // viewer, which gets the whole item.
                        if (m.nome_imagem.Contains(".pdf") || m.nome_imagem.Contains(".PDF"))
                        {
                            PDFViewer picker = new PDFViewer(m.caminho_imagem, m.nome_imagem.ToString());
                            await Application.Current.MainPage.Navigation.PushModalAsync(picker);
                        }
                        else
                        {
                            IMGViewer picker = new IMGViewer(m);
                            await Application.Current.MainPage.Navigation.PushModalAsync(picker);
                        }
                    }

                    return;
                });
            }
        }

        public ListaArquivoViewModel(Request parametro) : base()
        {
            Arquivos = new ObservableRangeCollection<ImagemView>();

            Parametro = parametro;
            // IsBusy stays true from construction until the first CarregaDados run ends in its
            // finally block.
            IsBusy = true;

        }

        public ICommand CarregaDadosCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await CarregaDados();

                    return;


                });
            }
        }

        async Task CarregaDados()
        {
            try
            {
                // Clearing first makes each run replace the list instead of appending to it.
                Arquivos.Clear();

                List<ImagemView> ListaArquivos = await DependencyService.Get<IFileService>().ListaArquivoAWS(App.Dadosusuario.id_empresa, this.Parametro.Id, "X", Parametro.Tipo, true);

                foreach (ImagemView r in ListaArquivos)
                {
                    string Caminho = Controls.Util.RetornaCaminhoImage(r);

                    // New items carry only the name, the stored path and the display path resolved
                    // by Util; other fields of the fetched item are dropped.
                    Arquivos.Add(new ImagemView
                    {
                        nome_imagem = r.nome_imagem,
                        caminho_imagem = r.caminho_imagem,
                        caminho_imagem_real = Caminho
                    });
                }
            }
            catch (Exception e)
            {
                IsBusy = false;

                Controls.Util.RetornaMsg($"Erro: {e.Message}", 3, 3);
            }
            finally
            {
                // Runs on both success and failure, so the busy flag is always released.
                IsBusy = false;
            }
        }
    }
}
