// Stand-in for Syncfusion's Android combo box (Syncfusion.Android.ComboBox.NativeComboBox) and its Forms renderer base
// (Syncfusion.XForms.Android.ComboBox.SfComboBoxRenderer): the native view holds its edit text and tells focus changes.
using System;
using Android.Content;
using Xamarin.Forms.Platform.Android;

namespace Syncfusion.Android.ComboBox
{
    public class FocusChangedEventArgs : EventArgs
    {
        public FocusChangedEventArgs(bool hasFocus) { HasFocus = hasFocus; }

        public bool HasFocus { get; }
    }

    public class NativeComboBox : global::Android.Views.View
    {
        readonly global::Android.Widget.EditText editText;

        /// <summary>
        /// The edit text is never attached to a layout, so it never appears on screen; it only
        /// backs GetAutoEditText.
        /// </summary>
        public NativeComboBox(Context context) : base(context) { editText = new global::Android.Widget.EditText(context); }

        public event EventHandler<FocusChangedEventArgs> FocusChanged;

        public global::Android.Widget.EditText GetAutoEditText() => editText;

        internal void SetFocus(bool hasFocus) => FocusChanged?.Invoke(this, new FocusChangedEventArgs(hasFocus));
    }
}

namespace Syncfusion.XForms.Android.ComboBox
{
    public class SfComboBoxRenderer : ViewRenderer<Syncfusion.XForms.ComboBox.SfComboBox, Syncfusion.Android.ComboBox.NativeComboBox>
    {
        public SfComboBoxRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Syncfusion.XForms.ComboBox.SfComboBox> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control == null)
            {
                var nativo = new Syncfusion.Android.ComboBox.NativeComboBox(Context);
                SetNativeControl(nativo);
                e.NewElement.Focused += (s, a) => nativo.SetFocus(true);
                e.NewElement.Unfocused += (s, a) => nativo.SetFocus(false);
            }
        }
    }
}
