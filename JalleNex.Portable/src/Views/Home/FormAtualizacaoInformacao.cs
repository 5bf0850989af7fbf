/*
 * Each time the page appears, it asks its AtualizacaoInformacaoViewModel binding context to
 * refresh offline status, unless that view model's inicio flag is set.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using JalleNex.Portable.ViewModels.Home;

namespace JalleNex.Portable.Views.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormAtualizacaoInformacao : ContentPage
    {
        public FormAtualizacaoInformacao()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            // The BindingContext must already be an AtualizacaoInformacaoViewModel, because the
            // result is used without a null check.
            var viewmodel = this.BindingContext as AtualizacaoInformacaoViewModel;
            if (!viewmodel.inicio)
                await viewmodel.UpdateOfflineStatus();
        }
    }
}
