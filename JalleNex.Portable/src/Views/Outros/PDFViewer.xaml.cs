using JalleNex.Portable.ViewModels.Outros;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Outros
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PDFViewer : ContentPage
    {
        public PDFViewer(string url, string title)
        {
            InitializeComponent();
            // XAML bindings such as PdfDocumentStream and Title resolve against this view model.
            BindingContext = new PDFViewModel(url, title);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // OnAppearing fires each time the page is shown (also back from the share sheet); the
            // PDF is downloaded on the first one only.
            var viewModel = BindingContext as PDFViewModel;
            if (viewModel.PdfDocumentStream == null)
                await viewModel.CarregaDados();
        }
    }
}
