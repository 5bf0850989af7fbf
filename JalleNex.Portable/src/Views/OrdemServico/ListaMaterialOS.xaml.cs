/*
 * Page that loads its compiled XAML layout, then binds it to a view model built from the material
 * parameters and code it receives.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaMaterialOS : ContentPage
    {
        public ListaMaterialOS(MaterialOSInfo parametros, String codigo)
        {
            InitializeComponent();

            // Both constructor arguments are passed unchanged to the view model, which becomes the
            // source for the page's XAML bindings.
            this.BindingContext = new ListaMaterialOSViewModel(parametros, codigo);
        }
    }
}
