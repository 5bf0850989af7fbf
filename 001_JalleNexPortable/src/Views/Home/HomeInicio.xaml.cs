using JalleNex.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeInicio : ContentPage
    {
        public HomeInicio()
        {
            // Named controls from the XAML exist only after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every appearance.
        /// </summary>
        protected async override void OnAppearing()
        {
            base.OnAppearing();

            if (!IsVisible)
                return;
        }
    }
}
