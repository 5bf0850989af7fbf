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
            // OnAppearing fires each time the page is shown, so this load call repeats on every
            // return.
            await (BindingContext as PDFViewModel).CarregaDados();
        }
    }
}
