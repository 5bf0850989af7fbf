// Stands in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity and its platform: it shows the
// application's pages (main page, navigation and modal stacks), raises Appearing/Disappearing as pages come and
// go, keeps the alerts, action sheets and prompts the pages ask for until the user answers them on the screen,
// and handles the back button.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        Application application;
        bool started;

        protected void LoadApplication(Application application)
        {
            if (application == null)
                throw new ArgumentNullException(nameof(application));
            this.application = application;
            Application.Current = application;
            AppPlatform.Attach(application, this);
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (application != null && !started)
            {
                started = true;
                application.SendStart();
            }
        }

        protected override void OnStop()
        {
            base.OnStop();
            application?.SendSleep();
        }

        public override void OnBackPressed()
        {
            if (application != null && AppPlatform.Back(application))
                return;
            base.OnBackPressed();
        }
    }

    /// <summary>A dialog a page asked for, waiting for the user's answer.</summary>
    public sealed class PendingDialog
    {
        internal PendingDialog(AlertArguments alert) { Alert = alert; }
        internal PendingDialog(ActionSheetArguments sheet) { ActionSheet = sheet; }
        internal PendingDialog(PromptArguments prompt) { Prompt = prompt; Text = prompt.InitialValue; }

        public AlertArguments Alert { get; }
        public ActionSheetArguments ActionSheet { get; }
        public PromptArguments Prompt { get; }

        /// <summary>What is typed in a prompt's field.</summary>
        public string Text { get; set; }

        public string Title => Alert?.Title ?? ActionSheet?.Title ?? Prompt?.Title;

        public string Message => Alert?.Message ?? Prompt?.Message;

        /// <summary>The buttons, in the order the screen lists them.</summary>
        public IReadOnlyList<string> Buttons
        {
            get
            {
                var list = new List<string>();
                if (Alert != null)
                {
                    if (Alert.Accept != null) list.Add(Alert.Accept);
                    list.Add(Alert.Cancel);
                }
                else if (ActionSheet != null)
                {
                    if (ActionSheet.Destruction != null) list.Add(ActionSheet.Destruction);
                    if (ActionSheet.Buttons != null) list.AddRange(ActionSheet.Buttons.Where(b => b != null));
                    if (ActionSheet.Cancel != null) list.Add(ActionSheet.Cancel);
                }
                else
                {
                    list.Add(Prompt.Accept);
                    list.Add(Prompt.Cancel);
                }
                return list;
            }
        }

        /// <summary>Presses the button (index in <see cref="Buttons"/>).</summary>
        internal void Press(int index)
        {
            var button = Buttons[index];
            if (Alert != null)
                Alert.SetResult(Alert.Accept != null && index == 0);
            else if (ActionSheet != null)
                ActionSheet.SetResult(button);
            else
                Prompt.SetResult(index == 0 ? (Text ?? "") : null);
        }
    }

    /// <summary>The running application as the phone shows it.</summary>
    static class AppPlatform
    {
        static readonly List<Page> visible = new List<Page>();
        static readonly HashSet<Page> watched = new HashSet<Page>();
        static readonly object subscriber = new object();
        static bool syncPosted;

        public static Application Application { get; private set; }

        public static FormsAppCompatActivity Activity { get; private set; }

        public static readonly List<PendingDialog> Dialogs = new List<PendingDialog>();

        public static void Attach(Application application, FormsAppCompatActivity activity)
        {
            if (Application != null)
            {
                Application.PropertyChanged -= OnApplicationChanged;
                Application.ModalPushed -= OnModal;
                Application.ModalPopped -= OnModal;
            }
            MessagingCenter.Unsubscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName);
            lock (Dialogs)
                Dialogs.Clear();
            visible.Clear();
            watched.Clear();

            Application = application;
            Activity = activity;
            application.PropertyChanged += OnApplicationChanged;
            application.ModalPushed += OnModal;
            application.ModalPopped += OnModal;
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (p, a) => Add(new PendingDialog(a)));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName, (p, a) => Add(new PendingDialog(a)));
            MessagingCenter.Subscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName, (p, a) => Add(new PendingDialog(a)));
            Sync();
        }

        static void Add(PendingDialog dialog)
        {
            lock (Dialogs)
                Dialogs.Add(dialog);
        }

        static void OnApplicationChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage))
            {
                // A new main page gets a new platform: the modal pages of the old one are gone.
                (Application.NavigationProxy.ModalStack as IList<Page>)?.Clear();
                PostSync();
            }
        }

        static void OnModal(object sender, EventArgs e) => PostSync();

        static void OnPageChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentPage" || e.PropertyName == "Detail")
                PostSync();
        }

        /// <summary>The page on top: the last modal page, else the main page.</summary>
        public static Page Root
        {
            get
            {
                var main = Application?.MainPage;
                if (main == null)
                    return null;
                return Application.NavigationProxy.ModalStack.LastOrDefault() ?? main;
            }
        }

        /// <summary>The page whose content shows: inside the root, the current page of each navigation, tabbed or flyout page.</summary>
        public static Page Leaf => Chain().LastOrDefault();

        static IEnumerable<Page> Chain()
        {
            for (var page = Root; page != null; page = Inner(page))
                yield return page;
        }

        public static Page Inner(Page page)
        {
            switch (page)
            {
                case FlyoutPage flyout: return flyout.Detail;
                case IPageContainer<Page> container: return container.CurrentPage;
                default: return null;
            }
        }

        static void PostSync()
        {
            if (syncPosted)
                return;
            syncPosted = true;
            Looper.MainLooper.Post(Sync);
        }

        /// <summary>Pages that left the screen get Disappearing, pages that came on it get Appearing (outer first).</summary>
        public static void Sync()
        {
            syncPosted = false;
            var now = Chain().ToList();
            foreach (var page in visible.Where(p => !now.Contains(p)).Reverse().ToList())
                page.SendDisappearing();
            foreach (var page in now)
            {
                if (!page.IsPlatformEnabled)
                    page.IsPlatformEnabled = true;
                if (watched.Add(page) && (page is IPageContainer<Page> || page is FlyoutPage))
                    page.PropertyChanged += OnPageChanged;
            }
            var appeared = now.Where(p => !visible.Contains(p)).ToList();
            visible.Clear();
            visible.AddRange(now);
            foreach (var page in appeared)
                page.SendAppearing();
        }

        /// <summary>The back button: the top modal page handles it or is popped; else the main page handles it (a navigation page pops).</summary>
        public static bool Back(Application application)
        {
            var modal = application.NavigationProxy.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    _ = application.MainPage.Navigation.PopModalAsync();
                return true;
            }
            return application.MainPage?.SendBackButtonPressed() ?? false;
        }
    }
}
