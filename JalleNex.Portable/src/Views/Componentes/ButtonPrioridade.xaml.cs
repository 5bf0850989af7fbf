/*
 * A Xamarin.Forms content view whose layout comes from its XAML, compiled at build time.
 */
namespace JalleNex.Portable.Views.Componentes {
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ButtonPrioridade : global::Xamarin.Forms.ContentView {
        
        public ButtonPrioridade() {
            // Builds the elements declared in the XAML; without this call the view stays empty.
            this.InitializeComponent();
        }
    }
}
