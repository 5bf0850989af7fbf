using Syncfusion.XForms.ComboBox;

namespace JalleNex.Portable.Controls
{
    /// <summary>
    /// The app's combo box: an SfComboBox that the platform renderer draws with a rounded border
    /// and whose text is selected as a whole on focus.
    /// </summary>
    public class ComboboxRender : SfComboBox
    {
    }
}
