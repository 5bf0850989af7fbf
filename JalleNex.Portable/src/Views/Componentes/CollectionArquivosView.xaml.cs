/*
 * Xamarin.Forms content view whose constructor builds its layout from the paired XAML, compiled
 * ahead of time by the XamlCompilation attribute.
 */
namespace JalleNex.Portable.Views.Componentes
{
    using FFImageLoading.Forms;
    using JalleNex.Portable.Converter;
    using Xamarin.CommunityToolkit.Behaviors;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectionArquivosView : ContentView
    {
        public CollectionArquivosView()
        {
            // Without this call the view stays empty and fields for named XAML elements remain
            // null.
            this.InitializeComponent();
        }
    }
}
