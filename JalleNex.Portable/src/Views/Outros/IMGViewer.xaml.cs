/*
 * Two pages: one shows an image through XAML bound to a view model built from the image passed in,
 * the other fills itself with a web view that loads a given URL.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Outros
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IMGViewer : ContentPage
    {
        public IMGViewer(ImagemView parametros)
        {
            InitializeComponent();
            // The XAML bindings resolve against this view model, which wraps the image passed in.
            BindingContext = new FormImagemOSViewModel(parametros);
        }
    }

    public class WebsiteView : BaseView
    {
        public WebsiteView(string site, string title)
        {
            Title = title;

            // Fill-and-expand on both axes lets the site use the page's whole area.
            WebView webView = new WebView()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Source = new UrlWebViewSource
                {
                    Url = site
                },
            };

            Content = webView;
        }
    }
}
