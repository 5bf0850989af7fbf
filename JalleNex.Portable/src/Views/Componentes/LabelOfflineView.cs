/*
 * Provides a content view with a bindable boolean IsOffline flag, held in the Xamarin.Forms
 * property system so markup or a view model can bind to it.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LabelOfflineView : ContentView
    {
        /// <summary>
        /// Defaults to false, and the two-way mode lets a value set on the view flow back to its
        /// bound source.
        /// </summary>
        public static readonly BindableProperty IsOfflineProperty = 
            BindableProperty.Create("IsOffline", typeof(bool), typeof(LabelOfflineView), false, BindingMode.TwoWay, null, null, null, null, null);

        public bool IsOffline
        {
            get { return (bool)(GetValue(IsOfflineProperty)); }
            set { SetValue(IsOfflineProperty, value); }
        }

        public LabelOfflineView()
        {
            InitializeComponent();
            IsOffline = false;
        }
    }
}
