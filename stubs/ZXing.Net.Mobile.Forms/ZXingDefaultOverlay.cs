// Stands in for ZXing.Net.Mobile.Forms.ZXingDefaultOverlay: the texts over the camera and its flash button.
using System;
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingDefaultOverlay : ContentView
    {
        public delegate void FlashButtonClickedDelegate(Button sender, EventArgs e);

        public event FlashButtonClickedDelegate FlashButtonClicked;

        public static readonly BindableProperty TopTextProperty =
            BindableProperty.Create(nameof(TopText), typeof(string), typeof(ZXingDefaultOverlay), string.Empty);

        public static readonly BindableProperty BottomTextProperty =
            BindableProperty.Create(nameof(BottomText), typeof(string), typeof(ZXingDefaultOverlay), string.Empty);

        public static readonly BindableProperty ShowFlashButtonProperty =
            BindableProperty.Create(nameof(ShowFlashButton), typeof(bool), typeof(ZXingDefaultOverlay), false);

        public ZXingDefaultOverlay()
        {
            var top = new Label { HorizontalOptions = LayoutOptions.Center };
            top.SetBinding(Label.TextProperty, new Binding(nameof(TopText), source: this));

            var flash = new Button { Text = "Flash" };
            flash.SetBinding(IsVisibleProperty, new Binding(nameof(ShowFlashButton), source: this));
            flash.Clicked += (sender, e) => FlashButtonClicked?.Invoke(flash, e);

            var bottom = new Label { HorizontalOptions = LayoutOptions.Center };
            bottom.SetBinding(Label.TextProperty, new Binding(nameof(BottomText), source: this));

            // The three views are only stacked, without the darkened bands and red line that the
            // library's overlay draws over the camera picture.
            Content = new StackLayout { Children = { top, flash, bottom } };
        }

        public string TopText
        {
            get => (string)GetValue(TopTextProperty);
            set => SetValue(TopTextProperty, value);
        }

        public string BottomText
        {
            get => (string)GetValue(BottomTextProperty);
            set => SetValue(BottomTextProperty, value);
        }

        public bool ShowFlashButton
        {
            get => (bool)GetValue(ShowFlashButtonProperty);
            set => SetValue(ShowFlashButtonProperty, value);
        }
    }
}
