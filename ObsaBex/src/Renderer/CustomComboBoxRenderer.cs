/*
 * Gives an Android Syncfusion combo box a rounded gray outline on a transparent background with
 * small padding, and makes its text field select all its text when focused. The assembly attribute
 * routes the ComboboxRender element to this renderer. OnElementChanged styles the native control
 * once it exists, and the focus handler reapplies select-all whenever focus arrives.
 */
using Syncfusion.XForms.Android.ComboBox;
using Syncfusion.XForms.ComboBox;
using Android.Content;
using Syncfusion.Android.ComboBox;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ObsaBex.Renderer;
using Android.Graphics.Drawables;
using Android.Views;

[assembly: ExportRenderer(typeof(JalleNex.Portable.Controls.ComboboxRender), typeof(CustomComboBoxRenderer))]
namespace ObsaBex.Renderer
{
    public class CustomComboBoxRenderer : SfComboBoxRenderer
    {
        public  CustomComboBoxRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<SfComboBox> e)
        {
            base.OnElementChanged(e);
            
            // Styling runs only when a native control exists, since using a null Control would
            // throw.
            if (Control != null)
            {
                (Control.GetAutoEditText() as Android.Widget.TextView).SetSelectAllOnFocus(true);
                Control.FocusChanged += Control_FocusChanged;

                GradientDrawable shape = new GradientDrawable();
                shape.SetColor(Android.Graphics.Color.Transparent);
                // The stroke width and corner radius are raw pixels, so they look thinner on
                // denser screens.
                shape.SetStroke(2, Android.Graphics.Color.Gray);
                shape.SetCornerRadius(15);
                Control.Background = shape;

                Control.SetPadding(5, 5, 5, 5);
                // Asks for a new layout so the changed padding is measured.
                Control.RequestLayout();

            }

        }

        private void Control_FocusChanged(object sender, Syncfusion.Android.ComboBox.FocusChangedEventArgs e)
        {
            if (e.HasFocus)
            {
                (Control.GetAutoEditText() as Android.Widget.TextView).SetSelectAllOnFocus(true);
            }
        }
    }
}
