/*
 * Loads one stored image for display. The view model is built around an ImagemView and starts
 * busy, and CarregaDados asks the platform IFileService for the bytes stored at that model's
 * caminho_imagem. Non-empty bytes become the bindable Souce_imagem, and an empty result shows an
 * error message instead. IsBusy is cleared whatever the outcome.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Base;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Outros
{
    public class FormArquivoViewModel : BaseViewModel
    {
        public ImageSource souce_imagem { get; set; }

        public ImageSource Souce_imagem
        {
            get { return souce_imagem; }
            set
            {
                if (souce_imagem != value)
                {
                    souce_imagem = value;
                    OnPropertyChanged("Souce_imagem");
                }
            }
        }

        public ImagemView imagem { get; set; }
        public ImagemView Imagem
        {
            get { return imagem; }
            set
            {
                if (imagem != value)
                {
                    imagem = value;
                    OnPropertyChanged("Imagem");
                }
            }
        }

        /// <summary>
        /// Each read of this property builds a new Command, which runs CarregaDados asynchronously.
        /// </summary>
        public ICommand CarregaDadosCommand => new Command(async () => await CarregaDados());

        public FormArquivoViewModel(ImagemView model) : base()
        {
            Imagem = model;
            // IsBusy is set here rather than inside CarregaDados, so it is already true before the
            // load starts; only the load's catch and finally blocks clear it again.
            IsBusy = true;
        }

        public async Task CarregaDados()
        {
            try
            {
                // Any exception from the service call ends in the catch below, which shows its
                // message. That includes a null response failing on Length.
                var response = await DependencyService.Get<IFileService>().VisualizarArquivoAWS(Imagem.caminho_imagem);

                if (response.Length > 0)
                {
                    // The factory creates a new MemoryStream on each call, so the image source
                    // gets a fresh stream whenever it loads the picture.
                    this.Souce_imagem  = ImageSource.FromStream(() => { return new System.IO.MemoryStream(response); });
                    OnPropertyChanged("Souce_imagem");
                }
                else
                {
                    Util.RetornaMsg("Erro ao visualizar", 3, 3);
                }

            }
            catch (Exception e)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + e.Message, 3, 3);
            }
            finally
            {
                IsBusy = false;
            }

        }

    }
}
