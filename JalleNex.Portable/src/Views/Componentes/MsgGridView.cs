/*
 * Provides a content view whose layout comes wholly from its compiled XAML, which the constructor
 * builds.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MsgGridView : ContentView
    {
        public MsgGridView()
        {
            InitializeComponent();
        }
    }
}
