// Stands in for Xamarin.Essentials.MainThread: the phone's UI thread is the one Xamarin.Forms' platform runs.
using System;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action) => Device.BeginInvokeOnMainThread(action);
    }
}
