/*
 * Defines a Xamarin.Forms content view built from compiled XAML that exposes one string bindable
 * property, AddItemParameter, so markup or a parent can bind a value to it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Componentes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonAdicionarView : ContentView
    {
        /// <summary>
        /// Registered with no default value or change callback, so the value is null until
        /// something sets or binds it.
        /// </summary>
        public static readonly BindableProperty AddItemParameterProperty = BindableProperty.Create(
            nameof(AddItemParameter),
            typeof(string),
            typeof(ButtonAdicionarView));

        public string AddItemParameter
        {
            get => (string)GetValue(AddItemParameterProperty);
            set => SetValue(AddItemParameterProperty, value);
        }

        public ButtonAdicionarView()
        {
            InitializeComponent();
        }
    }
}
