/*
 * Shows and shares a PDF fetched from a URL. The constructor stores the URL and title.
 * CarregaDados downloads the whole document into memory, writes one copy to disk under a GUID name
 * through IFileService, and exposes another copy as PdfDocumentStream for binding. Compartilhar
 * then moves that saved file to pdfjs/<Title>.pdf under the service's docs path and opens the
 * platform share sheet on it, so it depends on LocalPath having been set by a completed load.
 * Errors in either step are shown to the user rather than thrown to the caller.
 */
using JalleNex.Portable.ViewModels.Base;
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Controls;
using Xamarin.Forms;
using System.Windows.Input;
using Xamarin.Essentials;

namespace JalleNex.Portable.ViewModels.Outros
{
    public class PDFViewModel : BaseViewModel
    {

        public Stream pdfDocumentStream;

        public Stream PdfDocumentStream
        {
            get { return pdfDocumentStream; }
            set
            {
                if (pdfDocumentStream != value)
                {
                    pdfDocumentStream = value;
                    OnPropertyChanged("PdfDocumentStream");
                }
            }
        }

        public string url;

        public string Url
        {
            get { return url; }
            set
            {
                if (url != value)
                {
                    url = value;
                    OnPropertyChanged("Url");
                }
            }
        }

        public string localPath { get; set; }

        public string LocalPath
        {
            get { return localPath; }
            set
            {
                if (localPath != value)
                {
                    localPath = value;
                    OnPropertyChanged("LocalPath");
                }
            }
        }


        public ICommand CompartilharCommand => new Command(async () => await Compartilhar());

        public PDFViewModel(string _url,string _title) : base()
        {
            this.Url = _url;
            this.Title = _title;
        }       

        public async Task CarregaDados()
        {

            try
            {
                IsBusy = true;

                var fileService = DependencyService.Get<IFileService>();

                // Without a platform IFileService nothing can be saved, so the load stops with
                // code 1001 before any download.
                if (fileService == null)
                {
                    await Application.Current.MainPage.DisplayAlert("Atenção", $"Erro ao carregar o PDF - 1001", "OK");
                    return;
                }


                // A new GUID gives each download its own file name when it is saved.
                var guid = Guid.NewGuid();
                string localFileName = guid.ToString();
                using (HttpClient client = new HttpClient())
                using (Stream stream = await client.GetStreamAsync(Url))
                using (MemoryStream memoryStream = new MemoryStream())
                {

                    await stream.CopyToAsync(memoryStream);
                    // Each ToArray call copies the downloaded bytes, so the stream handed to
                    // SaveFileToDisk and the one kept in PdfDocumentStream are independent. The
                    // saved copy is disposed here, while the bound copy outlives these using
                    // blocks and starts at position zero.
                    using (MemoryStream secondMemoryStream = new MemoryStream(memoryStream.ToArray()))
                    {
                        LocalPath = await fileService.SaveFileToDisk(secondMemoryStream, $"{localFileName}.pdf");
                    }

                    PdfDocumentStream = new System.IO.MemoryStream(memoryStream.ToArray());
                }

                // An empty download has still been written to disk and set LocalPath by this
                // point, but it is reported with code 1002.
                if (PdfDocumentStream.Length == 0)
                {
                    await Application.Current.MainPage.DisplayAlert("Atenção", $"Erro ao carregar o PDF  - 1002", "OK");
                    return;
                }

                fileService = null;
                localFileName = null;

            }
            catch (Exception e)
            {
                await Application.Current.MainPage.DisplayAlert("Erro", $"Erro ao carregar o PDF - {e.Message}", "OK");

            }
            finally
            {
                IsBusy = false;
            }

        }

        async Task Compartilhar()
        {
            try
            {
                // With a single segment, Path.Combine returns LocalPath unchanged. A null
                // LocalPath, as before any load, throws and lands in the catch below.
                string localFilePath = System.IO.Path.Combine(LocalPath);

                var fileService = DependencyService.Get<IFileService>();

                // The title is used unchanged as the file name: a Title of "Relatorio" gives <docs
                // path>/pdfjs/Relatorio.pdf.
                string localTo = System.IO.Path.Combine(fileService.GetDocsPath(), "pdfjs/" + Title + ".pdf");

                // The file now lives under its new name, which the next share starts from.
                if (fileService.ChangeFileName(localFilePath, localTo))
                    LocalPath = localTo;

                // Sharing always targets localTo, the title-based path, and uses the same Title as
                // the share request's title.
                await Share.RequestAsync(new ShareFileRequest
                {
                    Title = Title,
                    File = new ShareFile(localTo)
                });
            }
            catch (Exception ex)
            {

                // Failures in renaming or sharing are shown as a message instead of propagating
                // out of the command.
                Util.RetornaMsg("Erro: "+ex.Message, 3, 3);
            }
         
        }


    }

   
}
