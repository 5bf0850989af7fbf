/*
 * Base page whose title and icon image follow the Title and Icon properties of its BindingContext.
 */
using Xamarin.Forms;

namespace JalleNex.Portable.Views.Outros
{
    public class BaseView : ContentPage
    {
        public BaseView()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            SetBinding(IconImageSourceProperty, new Binding("Icon"));
        }
    }
}
