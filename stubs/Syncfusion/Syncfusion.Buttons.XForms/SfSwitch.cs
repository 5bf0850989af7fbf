// Stand-in for Syncfusion.XForms.Buttons.SfSwitch (Syncfusion.Buttons.XForms): a core Switch whose state
// is IsOn (bool?, two-way by default).
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class SfSwitch : ContentView
    {
        /// <summary>
        /// A null IsOn shows as off here; the library's SfSwitch can draw an indeterminate state.
        /// </summary>
        public static readonly BindableProperty IsOnProperty =
            BindableProperty.Create(nameof(IsOn), typeof(bool?), typeof(SfSwitch), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfSwitch)b).toggle.IsToggled = (bool?)n == true);

        readonly Switch toggle = new Switch();

        public SfSwitch()
        {
            toggle.Toggled += (s, e) => { if (IsOn != e.Value) IsOn = e.Value; };
            Content = toggle;
        }

        public bool? IsOn
        {
            get => (bool?)GetValue(IsOnProperty);
            set => SetValue(IsOnProperty, value);
        }
    }
}
