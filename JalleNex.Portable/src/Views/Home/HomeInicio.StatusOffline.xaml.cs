/*
 * When the page appears and is visible, it has its HomeViewModel refresh the offline status,
 * unless the view model's inicio flag is set.
 */
using JalleNex.Portable.ViewModels.Home;
using Xamarin.Forms;

namespace JalleNex.Portable.Views.Home {
    public partial class HomeInicio : ContentPage {

        protected override async void OnAppearing() {
            base.OnAppearing();

            // A hidden page returns here, before any view model work.
            if (!IsVisible)
                return;

            var viewModel = BindingContext as HomeViewModel;
            if (!viewModel.inicio) {
                await viewModel.UpdateOfflineStatus();
            }
        }
    }
}
