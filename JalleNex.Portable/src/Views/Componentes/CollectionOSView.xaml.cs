/*
 * Reusable content view whose layout comes entirely from its compiled XAML markup.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectionOSView : ContentView
    {
        public CollectionOSView()
        {
            // Builds the XAML-declared controls; without it the view stays empty.
            InitializeComponent();
        }
    }
}
