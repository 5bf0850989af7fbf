// Stands in for the phone's system dialogs behind Xamarin.Essentials (permission prompts, chooser, camera):
// core Xamarin.Forms alerts and prompts on the page on top, run on the main thread.
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    static class DeviceScreen
    {
        /// <summary>The page on top: the last modal page, else the main page; null when no app is running.</summary>
        public static Page CurrentPage
        {
            get
            {
                var main = Application.Current?.MainPage;
                if (main == null)
                    return null;
                return main.Navigation.ModalStack.LastOrDefault() ?? main;
            }
        }

        public static Task<T> OnMainThread<T>(Func<Task<T>> work) =>
            Device.IsInvokeRequired ? Device.InvokeOnMainThreadAsync(work) : work();

        /// <summary>Shows a message the way the phone shows an app it hands something to; does not wait for it to be closed.</summary>
        public static void Show(string title, string message)
        {
            var page = CurrentPage;
            if (page == null)
                return;
            Device.BeginInvokeOnMainThread(() => page.DisplayAlert(title, message, "OK"));
        }
    }
}
