// Stand-in for Syncfusion.XForms.PopupLayout.SfPopupLayout (Syncfusion.SfPopupLayout.XForms): a ContentView
// (its Content shows in place) whose popup, opened by IsOpen = true or Show(), is a modal ContentPage
// pushed on Application.Current.MainPage.Navigation: an optional header (title, close button), the
// PopupView with its content, and an optional footer (ACCEPT, and DECLINE for OkCancel). Any of those
// buttons, the back button (unless StaysOpen) or IsOpen = false closes it and pops the page.
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.XForms.PopupLayout
{
    public enum PopupButtonAppearanceMode
    {
        OneButton,
        OkCancel
    }

    public class SfPopupLayout : ContentView
    {
        public static readonly BindableProperty IsOpenProperty =
            BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(SfPopupLayout), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfPopupLayout)b).OnIsOpenChanged((bool)n));

        public static readonly BindableProperty PopupViewProperty =
            BindableProperty.Create(nameof(PopupView), typeof(PopupView), typeof(SfPopupLayout), null,
                defaultValueCreator: b => new PopupView());

        /// <summary>
        /// StaysOpen here only stops the back button from closing the popup; in Syncfusion it also
        /// stops a touch outside the popup from closing it.
        /// </summary>
        public static readonly BindableProperty StaysOpenProperty =
            BindableProperty.Create(nameof(StaysOpen), typeof(bool), typeof(SfPopupLayout), false);

        public static readonly BindableProperty HeaderTitleProperty =
            BindableProperty.Create(nameof(HeaderTitle), typeof(string), typeof(SfPopupLayout), null);

        public static readonly BindableProperty AppearanceModeProperty =
            BindableProperty.Create(nameof(AppearanceMode), typeof(PopupButtonAppearanceMode), typeof(SfPopupLayout), PopupButtonAppearanceMode.OneButton);

        public static readonly BindableProperty ShowHeaderViewProperty =
            BindableProperty.Create(nameof(ShowHeaderView), typeof(bool), typeof(SfPopupLayout), false);

        public static readonly BindableProperty ShowCloseButtonProperty =
            BindableProperty.Create(nameof(ShowCloseButton), typeof(bool), typeof(SfPopupLayout), false);

        public static readonly BindableProperty ShowOnTouchProperty =
            BindableProperty.Create(nameof(ShowOnTouch), typeof(bool), typeof(SfPopupLayout), false);

        public static readonly BindableProperty AbsoluteViewProperty =
            BindableProperty.Create(nameof(AbsoluteView), typeof(View), typeof(SfPopupLayout), null);

        PopupPage page;

        public SfPopupLayout()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => { if (ShowOnTouch) IsOpen = true; };
            GestureRecognizers.Add(tap);
        }

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        public PopupView PopupView
        {
            get => (PopupView)GetValue(PopupViewProperty);
            set => SetValue(PopupViewProperty, value);
        }

        public bool StaysOpen
        {
            get => (bool)GetValue(StaysOpenProperty);
            set => SetValue(StaysOpenProperty, value);
        }

        public string HeaderTitle
        {
            get => (string)GetValue(HeaderTitleProperty);
            set => SetValue(HeaderTitleProperty, value);
        }

        public PopupButtonAppearanceMode AppearanceMode
        {
            get => (PopupButtonAppearanceMode)GetValue(AppearanceModeProperty);
            set => SetValue(AppearanceModeProperty, value);
        }

        public bool ShowHeaderView
        {
            get => (bool)GetValue(ShowHeaderViewProperty);
            set => SetValue(ShowHeaderViewProperty, value);
        }

        public bool ShowCloseButton
        {
            get => (bool)GetValue(ShowCloseButtonProperty);
            set => SetValue(ShowCloseButtonProperty, value);
        }

        public bool ShowOnTouch
        {
            get => (bool)GetValue(ShowOnTouchProperty);
            set => SetValue(ShowOnTouchProperty, value);
        }

        public View AbsoluteView
        {
            get => (View)GetValue(AbsoluteViewProperty);
            set => SetValue(AbsoluteViewProperty, value);
        }

        public void Show(bool isFullScreen = false)
        {
            if (isFullScreen)
                PopupView.IsFullScreen = true;
            IsOpen = true;
        }

        // Opening waits for the main loop, so that properties set after IsOpen (object initialisers)
        // are in place when the page is built; closing is at once.
        void OnIsOpenChanged(bool open)
        {
            if (open)
                Device.BeginInvokeOnMainThread(Open);
            else
                Close();
        }

        static INavigation Navigation0 => Application.Current?.MainPage?.Navigation;

        void Open()
        {
            if (!IsOpen || page != null || Navigation0 == null)
                return;
            page = new PopupPage(this) { BindingContext = BindingContext };
            // This popup is a modal page pushed on MainPage's navigation, so nothing opens while
            // there is no MainPage; Syncfusion draws its popup as an overlay on the current view
            // instead.
            Navigation0.PushModalAsync(page, false);
        }

        void Close()
        {
            var closing = page;
            if (closing == null)
                return;
            page = null;
            closing.Detach();
            var navigation = Navigation0;
            if (navigation != null && navigation.ModalStack.LastOrDefault() == closing)
                navigation.PopModalAsync(false);
        }

        sealed class PopupPage : ContentPage
        {
            readonly SfPopupLayout owner;
            readonly StackLayout stack = new StackLayout { Padding = new Thickness(10) };

            public PopupPage(SfPopupLayout owner)
            {
                this.owner = owner;
                var view = owner.PopupView;
                view.Realize();
                if (view.Content == null && owner.AbsoluteView != null)
                    view.Content = owner.AbsoluteView;

                if (view.ShowHeader || owner.ShowHeaderView)
                {
                    var header = new StackLayout { Orientation = StackOrientation.Horizontal, BackgroundColor = view.PopupStyle.HeaderBackgroundColor };
                    header.Children.Add(new Label
                    {
                        Text = view.HeaderTitle ?? view.Title ?? owner.HeaderTitle,
                        TextColor = view.PopupStyle.HeaderTextColor,
                        FontAttributes = FontAttributes.Bold,
                        HorizontalOptions = LayoutOptions.FillAndExpand
                    });
                    if (view.ShowCloseButton || owner.ShowCloseButton)
                        header.Children.Add(CloseButton("X", view.PopupStyle.CloseButtonColor));
                    stack.Children.Add(header);
                }
                (view.Parent as Layout<View>)?.Children.Remove(view);
                stack.Children.Add(view);
                if (view.ShowFooter)
                {
                    var footer = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.End };
                    if (owner.AppearanceMode == PopupButtonAppearanceMode.OkCancel)
                        footer.Children.Add(CloseButton("DECLINE", Color.Default));
                    footer.Children.Add(CloseButton("ACCEPT", Color.Default));
                    stack.Children.Add(footer);
                }
                Content = new ScrollView { Content = stack };
                if (owner.BackgroundColor != Color.Default)
                    BackgroundColor = owner.BackgroundColor;
            }

            Button CloseButton(string text, Color color)
            {
                var button = new Button { Text = text, TextColor = color };
                button.Clicked += (s, e) => owner.IsOpen = false;
                return button;
            }

            // Content lent by AbsoluteView goes back, so the next open shows the AbsoluteView set then.
            internal void Detach()
            {
                stack.Children.Remove(owner.PopupView);
                if (owner.PopupView.Content == owner.AbsoluteView)
                    owner.PopupView.Content = null;
            }

            protected override bool OnBackButtonPressed()
            {
                if (!owner.StaysOpen)
                    owner.IsOpen = false;
                return true;
            }

            // Taken off the modal stack by anything else (or left there by a close while another page was
            // on top): keep IsOpen and the stack in step.
            protected override void OnAppearing()
            {
                base.OnAppearing();
                if (owner.page != this)
                    Navigation0?.PopModalAsync(false);
            }

            protected override void OnDisappearing()
            {
                base.OnDisappearing();
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (owner.page == this && Navigation0 != null && !Navigation0.ModalStack.Contains(this))
                        owner.IsOpen = false;
                });
            }
        }
    }
}
