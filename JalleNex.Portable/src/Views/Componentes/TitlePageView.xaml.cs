/*
 * Code-behind for a reusable title bar view that exposes a bindable Title and a back command, and
 * binds its own XAML to itself.
 */
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TitlePageView : ContentView
    {

        public ICommand VoltarCommand
        {
            get
            {
                // Each read builds a new Command that pops the top modal page from the app's main
                // page navigation, without awaiting the pop.
                return new Command(() => App.Current.MainPage.Navigation.PopModalAsync());
            }
        }

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(TitlePageView));
        public string Title
        {
            get => (string)GetValue(TitleProperty);   
            set => SetValue(TitleProperty, value);
        }

        public TitlePageView()
        {
           
            InitializeComponent();
            // Makes the view its own binding source, so its XAML can bind directly to Title and
            // VoltarCommand.
            BindingContext = this;
        }
    }
}
