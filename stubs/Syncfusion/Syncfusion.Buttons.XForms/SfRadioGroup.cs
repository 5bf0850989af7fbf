// Stand-in for Syncfusion.XForms.Buttons.SfRadioGroup (Syncfusion.Buttons.XForms): a StackLayout of
// SfRadioButtons of which at most one is checked; checking one unchecks the others.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    /// <summary>
    /// Only SfRadioButtons added as direct children are watched. When one reports checked, every
    /// sibling that is checked or indeterminate is set to unchecked.
    /// </summary>
    public class SfRadioGroup : StackLayout
    {
        protected override void OnChildAdded(Element child)
        {
            base.OnChildAdded(child);
            if (child is SfRadioButton button)
                button.StateChanged += OnStateChanged;
        }

        protected override void OnChildRemoved(Element child, int oldLogicalIndex)
        {
            base.OnChildRemoved(child, oldLogicalIndex);
            if (child is SfRadioButton button)
                button.StateChanged -= OnStateChanged;
        }

        void OnStateChanged(object sender, StateChangedEventArgs e)
        {
            if (e.IsChecked != true)
                return;
            foreach (var child in Children)
                if (child is SfRadioButton other && other != sender && other.IsChecked != false)
                    other.IsChecked = false;
        }
    }
}
