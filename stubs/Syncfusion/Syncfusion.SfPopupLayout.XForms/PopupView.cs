// Stand-in for Syncfusion.XForms.PopupLayout.PopupView and PopupStyle (Syncfusion.SfPopupLayout.XForms):
// the body of a popup. Its Content comes from ContentTemplate (a View or a ViewCell) each time the
// popup opens, or is set directly; header, close button and footer are drawn by the popup page.
using Xamarin.Forms;

namespace Syncfusion.XForms.PopupLayout
{
    /// <summary>
    /// This stub offers only these three modes. Syncfusion also has others, such as sliding in from
    /// the other edges or no animation.
    /// </summary>
    public enum AnimationMode
    {
        Zoom,
        SlideOnBottom,
        Fade
    }

    /// <summary>
    /// Syncfusion also offers Width and Both, which this stub leaves out.
    /// </summary>
    public enum AutoSizeMode
    {
        None,
        Height
    }

    /// <summary>
    /// Syncfusion also has TwoButton, which shows accept and decline buttons in the footer.
    /// </summary>
    public enum AppearanceMode
    {
        OneButton
    }

    public class PopupStyle
    {
        public Color HeaderTextColor { get; set; } = Color.Default;
        public Color HeaderBackgroundColor { get; set; } = Color.Default;
        public Color CloseButtonColor { get; set; } = Color.Default;
        public double CornerRadius { get; set; }
        public bool HasShadow { get; set; }
        public double Opacity { get; set; } = 1;
    }

    public class PopupView : ContentView
    {
        public static readonly BindableProperty ContentTemplateProperty =
            BindableProperty.Create(nameof(ContentTemplate), typeof(DataTemplate), typeof(PopupView), null);

        public static readonly BindableProperty ShowHeaderProperty =
            BindableProperty.Create(nameof(ShowHeader), typeof(bool), typeof(PopupView), true);

        public static readonly BindableProperty ShowFooterProperty =
            BindableProperty.Create(nameof(ShowFooter), typeof(bool), typeof(PopupView), true);

        public static readonly BindableProperty ShowCloseButtonProperty =
            BindableProperty.Create(nameof(ShowCloseButton), typeof(bool), typeof(PopupView), true);

        public static readonly BindableProperty HeaderTitleProperty =
            BindableProperty.Create(nameof(HeaderTitle), typeof(string), typeof(PopupView), null);

        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(PopupView), null);

        public static readonly BindableProperty IsFullScreenProperty =
            BindableProperty.Create(nameof(IsFullScreen), typeof(bool), typeof(PopupView), false);

        public static readonly BindableProperty AnimationModeProperty =
            BindableProperty.Create(nameof(AnimationMode), typeof(AnimationMode), typeof(PopupView), AnimationMode.Zoom);

        public static readonly BindableProperty AnimationDurationProperty =
            BindableProperty.Create(nameof(AnimationDuration), typeof(double), typeof(PopupView), 300d);

        public static readonly BindableProperty AutoSizeModeProperty =
            BindableProperty.Create(nameof(AutoSizeMode), typeof(AutoSizeMode), typeof(PopupView), AutoSizeMode.None);

        public static readonly BindableProperty AppearanceModeProperty =
            BindableProperty.Create(nameof(AppearanceMode), typeof(AppearanceMode), typeof(PopupView), AppearanceMode.OneButton);

        public DataTemplate ContentTemplate
        {
            get => (DataTemplate)GetValue(ContentTemplateProperty);
            set => SetValue(ContentTemplateProperty, value);
        }

        public bool ShowHeader
        {
            get => (bool)GetValue(ShowHeaderProperty);
            set => SetValue(ShowHeaderProperty, value);
        }

        public bool ShowFooter
        {
            get => (bool)GetValue(ShowFooterProperty);
            set => SetValue(ShowFooterProperty, value);
        }

        public bool ShowCloseButton
        {
            get => (bool)GetValue(ShowCloseButtonProperty);
            set => SetValue(ShowCloseButtonProperty, value);
        }

        public string HeaderTitle
        {
            get => (string)GetValue(HeaderTitleProperty);
            set => SetValue(HeaderTitleProperty, value);
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public bool IsFullScreen
        {
            get => (bool)GetValue(IsFullScreenProperty);
            set => SetValue(IsFullScreenProperty, value);
        }

        public AnimationMode AnimationMode
        {
            get => (AnimationMode)GetValue(AnimationModeProperty);
            set => SetValue(AnimationModeProperty, value);
        }

        public double AnimationDuration
        {
            get => (double)GetValue(AnimationDurationProperty);
            set => SetValue(AnimationDurationProperty, value);
        }

        public AutoSizeMode AutoSizeMode
        {
            get => (AutoSizeMode)GetValue(AutoSizeModeProperty);
            set => SetValue(AutoSizeModeProperty, value);
        }

        public AppearanceMode AppearanceMode
        {
            get => (AppearanceMode)GetValue(AppearanceModeProperty);
            set => SetValue(AppearanceModeProperty, value);
        }

        public PopupStyle PopupStyle { get; set; } = new PopupStyle();

        // Fills Content from the template when there is one; a ViewCell gives its View.
        internal void Realize()
        {
            var template = ContentTemplate;
            if (template == null)
                return;
            var made = template is DataTemplateSelector selector
                ? selector.SelectTemplate(BindingContext, this).CreateContent()
                : template.CreateContent();
            var view = made as View ?? (made as ViewCell)?.View;
            if (view != null && view.Parent is Layout<View> oldParent)
                oldParent.Children.Remove(view);
            Content = view;
        }
    }
}
