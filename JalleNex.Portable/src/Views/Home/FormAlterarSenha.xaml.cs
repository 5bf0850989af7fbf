/*
 * A page that only loads its XAML; its constructor adds no binding context or logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormAlterarSenha : ContentPage
    {
        public FormAlterarSenha()
        {
            InitializeComponent();
        }
    }
}
