/*
 * Shows a XAML-defined page of material images and passes the given ImagemView and hidden_Add flag
 * to a new view model, which drives the page's bindings.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Estoque;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Estoque
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaImgMaterial : ContentPage
    {
        #region Construtor
        public ListaImgMaterial(ImagemView parametros, bool hidden_Add)
        {
            InitializeComponent();

            // Set after InitializeComponent, so the XAML elements already exist when their
            // bindings attach to this view model.
            this.BindingContext = new ListImagemMaterialViewModel(parametros, hidden_Add);
        }
        #endregion
    }
}
