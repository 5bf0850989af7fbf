// Stands in for the phone's display and touch screen: it prints what the running app shows (the page on top,
// walked through the core Xamarin.Forms view tree, or the dialog waiting for an answer, and the posted
// notifications) as numbered lines, and acts on them as a user does (tap, type, pick, back, answer...).
// The Device program and the tests drive the app through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using Android.OS;
using Xamarin.Forms.Internals;
using ActivityManager = Android.App.ActivityManager;

namespace Xamarin.Forms.Platform.Android
{
    public sealed class Screen
    {
        sealed class Line
        {
            public string Text;
            public int Depth;
            public Action Tap;
            public Action<string> Type;
            public Action<string> Pick;
            public Action PickOpen;
            public Action Enter;
            public Action Scroll;
            public PendingDialog Dialog;
            public int Button = -1;
        }

        sealed class Rows
        {
            public readonly List<KeyValuePair<object, View>> Views = new List<KeyValuePair<object, View>>();
            /// <summary>Items (re)inserted or a reset since the last render: a list draws their rows anew.</summary>
            public readonly HashSet<object> Inserted = new HashSet<object>();
            public bool Reset;
            INotifyCollectionChanged observed;

            public void Observe(object source)
            {
                if (ReferenceEquals(source, observed))
                    return;
                if (observed != null)
                    observed.CollectionChanged -= Changed;
                observed = source as INotifyCollectionChanged;
                if (observed != null)
                    observed.CollectionChanged += Changed;
                Reset = true;
            }

            void Changed(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == NotifyCollectionChangedAction.Reset)
                    Reset = true;
                foreach (var item in e.NewItems?.Cast<object>() ?? Enumerable.Empty<object>())
                    Inserted.Add(item);
            }
        }

        static readonly ConditionalWeakTable<Element, Rows> rowCache = new ConditionalWeakTable<Element, Rows>();
        readonly List<Line> lines = new List<Line>();
        readonly List<Exception> errors = new List<Exception>();

        Screen() { }

        /// <summary>The screen of the app started last.</summary>
        public static Screen Current { get; private set; }

        /// <summary>The longest a command waits for the app to settle.</summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(30);

        /// <summary>Async work still pending after this long with nothing run on the main thread counts as waiting for good (a loop, a timer).</summary>
        public TimeSpan QuietLimit { get; set; } = TimeSpan.FromSeconds(3);

        /// <summary>Exceptions the app let escape on the main thread (a real phone would close the app).</summary>
        public IReadOnlyList<Exception> Errors { get { lock (errors) return errors.ToList(); } }

        /// <summary>The launcher activity: the type marked [Activity(MainLauncher = true)] in the assemblies.</summary>
        public static Type FindLauncher(IEnumerable<Assembly> assemblies)
        {
            foreach (var assembly in assemblies)
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                var launcher = types.FirstOrDefault(t => t.GetCustomAttribute<global::Android.App.ActivityAttribute>()?.MainLauncher == true);
                if (launcher != null)
                    return launcher;
            }
            return null;
        }

        /// <summary>Starts the app the way the launcher does (its activity gets OnCreate with the MAIN intent) and waits until it settles.</summary>
        public static Screen Start(Type launcherActivity)
        {
            if (Current != null)
                global::Android.OS.Looper.UnhandledException -= Current.OnError;
            var screen = new Screen();
            Current = screen;
            global::Android.OS.Looper.UnhandledException += screen.OnError;
            var looper = global::Android.OS.Looper.MainLooper;
            int baseline = looper.PendingOperations;
            looper.Invoke(() => ActivityManager.Launch(launcherActivity));
            screen.WaitIdle(baseline);
            return screen;
        }

        void OnError(object sender, Exception e)
        {
            lock (errors)
                errors.Add(e);
        }

        /// <summary>Waits until the main thread has nothing left to do (false on timeout).</summary>
        public bool WaitIdle() => WaitIdle(0);

        bool WaitIdle(int baseline) => global::Android.OS.Looper.MainLooper.WaitIdle(Timeout, baseline, QuietLimit, WaitingForUser);

        static bool WaitingForUser()
        {
            lock (AppPlatform.Dialogs)
                return AppPlatform.Dialogs.Count > 0;
        }

        /// <summary>What the screen shows now, one numbered line each.</summary>
        public string Render()
        {
            global::Android.OS.Looper.MainLooper.Invoke(Build);
            var text = new StringBuilder();
            for (int i = 0; i < lines.Count; i++)
                text.Append((i + 1).ToString().PadLeft(3)).Append(' ').Append(new string(' ', lines[i].Depth * 2)).AppendLine(lines[i].Text);
            return text.ToString();
        }

        /// <summary>The lines' texts as last rendered (without numbers).</summary>
        public IReadOnlyList<string> Lines => lines.Select(l => l.Text).ToList();

        /// <summary>Renders and returns the number of the first line containing the text (ignoring case), or -1.</summary>
        public int Find(string text)
        {
            Render();
            var at = lines.FindIndex(l => l.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            return at < 0 ? -1 : at + 1;
        }

        /// <summary>Renders until a line contains the text or the time runs out.</summary>
        public bool WaitFor(string text, TimeSpan? timeout = null)
        {
            var end = DateTime.UtcNow + (timeout ?? Timeout);
            while (true)
            {
                if (Find(text) > 0)
                    return true;
                if (DateTime.UtcNow > end)
                    return false;
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Runs a command on the main thread and waits until the app settles: show, back, tap N, type N text,
        /// pick N text, enter N, answer N [text], notification N, scroll N, wait. N is a line number of the last
        /// render (notification N: the notification's number). A command the screen cannot do throws ScreenException.
        /// </summary>
        public void Execute(string command)
        {
            var text = (command ?? "").Trim();
            var space = text.IndexOf(' ');
            var verb = (space < 0 ? text : text.Substring(0, space)).ToLowerInvariant();
            var rest = space < 0 ? "" : text.Substring(space + 1).Trim();
            if (lines.Count == 0)
                Render();
            var looper = global::Android.OS.Looper.MainLooper;
            int baseline = looper.PendingOperations;
            switch (verb)
            {
                case "":
                case "show":
                case "wait":
                    break;
                case "back":
                    looper.Invoke(() =>
                    {
                        var activity = AppPlatform.Activity;
                        if (activity == null || activity.IsFinishing)
                            throw new ScreenException("the app is not running");
                        activity.OnBackPressed();
                    });
                    break;
                case "notification":
                    {
                        var n = Number(rest, out _);
                        looper.Invoke(() =>
                        {
                            var manager = (global::Android.App.NotificationManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.NotificationService);
                            var posted = manager.GetActiveNotifications();
                            if (n < 1 || n > posted.Length)
                                throw new ScreenException("no notification " + n);
                            manager.Tap(posted[n - 1]);
                        });
                        break;
                    }
                default:
                    {
                        var n = Number(rest, out var argument);
                        if (n < 1 || n > lines.Count)
                            throw new ScreenException("no line " + n);
                        var line = lines[n - 1];
                        // A label above its field (a text input layout's hint) stands for the field.
                        if (((verb == "type" && line.Type == null) || (verb == "pick" && line.Pick == null)) && n < lines.Count
                            && (verb == "type" ? lines[n].Type : (object)lines[n].Pick) != null)
                            line = lines[n];
                        Action action = Act(verb, line, argument);
                        // A phone opens the list, and lets what its opening started fill it, before the user chooses.
                        if (verb == "pick" && line.PickOpen != null)
                        {
                            looper.Invoke(line.PickOpen);
                            if (!WaitIdle(baseline))
                                throw new ScreenException("the app did not settle in " + Timeout.TotalSeconds + " s");
                        }
                        looper.Invoke(action);
                        break;
                    }
            }
            if (!WaitIdle(baseline))
                throw new ScreenException("the app did not settle in " + Timeout.TotalSeconds + " s");
        }

        static int Number(string rest, out string argument)
        {
            var space = rest.IndexOf(' ');
            var number = space < 0 ? rest : rest.Substring(0, space);
            argument = space < 0 ? null : rest.Substring(space + 1);
            if (!int.TryParse(number, out var n))
                throw new ScreenException("a line number is expected: " + rest);
            return n;
        }

        Action Act(string verb, Line line, string argument)
        {
            Action need(Delegate d, Action a) => d != null ? a : throw new ScreenException("cannot " + verb + ": " + line.Text);
            switch (verb)
            {
                case "tap": return need(line.Tap, line.Tap);
                case "type": return need(line.Type, () => line.Type(argument ?? ""));
                case "pick": return need(line.Pick, () => line.Pick(argument ?? throw new ScreenException("pick what?")));
                case "enter": return need(line.Enter, line.Enter);
                case "scroll": return need(line.Scroll, line.Scroll);
                case "answer":
                    if (line.Dialog == null || line.Button < 0)
                        throw new ScreenException("not a dialog button: " + line.Text);
                    return () =>
                    {
                        if (argument != null)
                            line.Dialog.Text = argument;
                        line.Tap();
                    };
                default: throw new ScreenException("unknown command " + verb + " (show, back, tap, type, pick, enter, answer, notification, scroll, wait)");
            }
        }

        // ---- building the lines (main thread) ----

        void Build()
        {
            lines.Clear();
            var activity = AppPlatform.Activity;
            if (AppPlatform.Application == null || activity == null || activity.IsFinishing)
                Add(0, "(the app is closed)");
            else
            {
                PendingDialog dialog;
                lock (AppPlatform.Dialogs)
                {
                    AppPlatform.Dialogs.RemoveAll(d => (d.Alert?.Result.Task ?? d.ActionSheet?.Result.Task ?? (System.Threading.Tasks.Task)d.Prompt.Result.Task).IsCompleted);
                    dialog = AppPlatform.Dialogs.FirstOrDefault();
                }
                if (dialog != null)
                    AddDialog(dialog);
                else if (AppPlatform.Root != null)
                    AddPage(AppPlatform.Root, 0);
            }
            AddNotifications();
        }

        Line Add(int depth, string text)
        {
            var line = new Line { Depth = depth, Text = text };
            lines.Add(line);
            return line;
        }

        void AddDialog(PendingDialog dialog)
        {
            var kind = dialog.Alert != null ? "alert" : dialog.ActionSheet != null ? "choose" : "prompt";
            Add(0, "== " + kind + (string.IsNullOrEmpty(dialog.Title) ? "" : ": " + dialog.Title) + " ==");
            if (!string.IsNullOrEmpty(dialog.Message))
                Add(0, dialog.Message);
            if (dialog.Prompt != null)
                Add(0, "[entry] " + dialog.Prompt.Placeholder + ": \"" + dialog.Text + "\"").Type = t => dialog.Text = t;
            var buttons = dialog.Buttons;
            for (int i = 0; i < buttons.Count; i++)
            {
                int index = i;
                var line = Add(0, "[button] " + buttons[i]);
                line.Dialog = dialog;
                line.Button = i;
                line.Tap = () =>
                {
                    lock (AppPlatform.Dialogs)
                        AppPlatform.Dialogs.Remove(dialog);
                    dialog.Press(index);
                };
            }
        }

        void AddNotifications()
        {
            var manager = (global::Android.App.NotificationManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.NotificationService);
            var posted = manager.GetActiveNotifications();
            if (posted.Length == 0)
                return;
            Add(0, "-- notifications --");
            for (int i = 0; i < posted.Length; i++)
            {
                var entry = posted[i];
                var extras = entry.Notification.Extras;
                var text = "[notification " + (i + 1) + "] " + extras.GetString(global::Android.App.Notification.ExtraTitle)
                    + ": " + extras.GetString(global::Android.App.Notification.ExtraText);
                if (extras.ContainsKey(global::Android.App.Notification.ExtraProgressMax))
                    text += " (" + extras.GetInt(global::Android.App.Notification.ExtraProgress) + "/" + extras.GetInt(global::Android.App.Notification.ExtraProgressMax) + ")";
                Add(0, text).Tap = () => manager.Tap(entry);
            }
        }

        void AddPage(Page page, int depth)
        {
            switch (page)
            {
                case NavigationPage navigation:
                    if (navigation.CurrentPage != null)
                        AddPage(navigation.CurrentPage, depth);
                    return;
                case FlyoutPage flyout:
                    // While the flyout is open, only the flyout page is listed, while on a phone
                    // the detail page stays visible behind it.
                    Add(depth, "[menu]" + (flyout.IsPresented ? " (open)" : "")).Tap = () => flyout.IsPresented = !flyout.IsPresented;
                    var shown = flyout.IsPresented ? flyout.Flyout : flyout.Detail;
                    if (shown != null)
                        AddPage(shown, depth);
                    return;
            }
            var title = page.Title;
            Add(depth, "== " + (string.IsNullOrEmpty(title) ? page.GetType().Name : title) + " ==" + (page.IsBusy ? " (busy)" : ""));
            var titleView = NavigationPage.GetTitleView(page);
            if (titleView != null)
                Walk(titleView, depth);
            var toolbar = new List<ToolbarItem>(page.ToolbarItems);
            for (Element parent = page.Parent; parent is Page p; parent = parent.Parent)
                toolbar.AddRange(p.ToolbarItems);
            foreach (var item in toolbar)
                Add(depth, "[toolbar] " + item.Text).Tap = Enabled(item.IsEnabled, item.Text, () => ((IMenuItemController)item).Activate());
            if (page is TabbedPage || page is CarouselPage)
            {
                var container = (IPageContainer<Page>)page;
                foreach (var child in ((IElementController)page).LogicalChildren.OfType<Page>())
                {
                    var tab = child;
                    Add(depth, "[tab" + (tab == container.CurrentPage ? " *" : "") + "] " + tab.Title).Tap = () =>
                    {
                        if (page is TabbedPage tabbed) tabbed.CurrentPage = tab;
                        else ((CarouselPage)page).CurrentPage = (ContentPage)tab;
                    };
                }
                if (container.CurrentPage != null)
                    AddPage(container.CurrentPage, depth + 1);
                return;
            }
            foreach (var child in ((IElementController)page).LogicalChildren)
                Walk(child, depth);
        }

        /// <summary>
        /// A tap on a disabled control throws here, while on a phone such a tap does nothing.
        /// </summary>
        static Action Enabled(bool enabled, string what, Action action) =>
            enabled ? action : () => throw new ScreenException("disabled: " + what);

        static void Focus(VisualElement view, bool focused) => view.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, focused);

        static string Quote(string text) => "\"" + text + "\"";

        void Walk(Element element, int depth)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            var view = element as View;
            var taps = view?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList() ?? new List<TapGestureRecognizer>();
            Action tapGesture = taps.Count == 0 ? null : (Action)(() => { foreach (var t in taps) t.SendTapped(view); });
            Line own = null;
            switch (element)
            {
                case Label label:
                    {
                        var text = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
                        // Only the first span with a tap gesture gets the line's tap, while on a
                        // phone each span reacts to a tap on its own text.
                        var spanTap = label.FormattedText?.Spans.SelectMany(s => s.GestureRecognizers.OfType<TapGestureRecognizer>().Select(g => (Span: s, Tap: g))).FirstOrDefault();
                        if (string.IsNullOrEmpty(text) && tapGesture == null)
                            return;
                        own = Add(depth, text ?? "");
                        if (tapGesture == null && spanTap?.Tap != null)
                            tapGesture = () => spanTap.Value.Tap.SendTapped(label);
                        break;
                    }
                case Button button:
                    own = Add(depth, "[button" + (button.IsEnabled ? "" : " disabled") + "] " + button.Text);
                    own.Tap = Enabled(button.IsEnabled, button.Text, button.SendClicked);
                    break;
                case ImageButton imageButton:
                    own = Add(depth, "[image button" + (imageButton.IsEnabled ? "" : " disabled") + "] " + SourceName(imageButton.Source));
                    own.Tap = Enabled(imageButton.IsEnabled, "image button", imageButton.SendClicked);
                    break;
                case Entry entry:
                    {
                        own = Add(depth, "[entry" + (entry.IsEnabled ? "" : " disabled") + "] " + entry.Placeholder + ": "
                            + Quote(entry.IsPassword ? new string('*', (entry.Text ?? "").Length) : entry.Text));
                        if (entry.IsEnabled && !entry.IsReadOnly)
                            own.Type = t => { Focus(entry, true); entry.SetValueFromRenderer(Entry.TextProperty, t); Focus(entry, false); };
                        // A tap focuses and unfocuses the entry at once, while on a phone the
                        // entry stays focused, with the keyboard up, until focus moves elsewhere.
                        own.Tap = () => { Focus(entry, true); Focus(entry, false); };
                        own.Enter = entry.SendCompleted;
                        break;
                    }
                case Editor editor:
                    own = Add(depth, "[editor] " + editor.Placeholder + ": " + Quote(editor.Text));
                    if (editor.IsEnabled && !editor.IsReadOnly)
                        own.Type = t =>
                        {
                            Focus(editor, true);
                            editor.SetValueFromRenderer(Editor.TextProperty, t);
                            Focus(editor, false);
                            ((IEditorController)editor).SendCompleted();
                        };
                    break;
                case SearchBar search:
                    own = Add(depth, "[search] " + search.Placeholder + ": " + Quote(search.Text));
                    own.Type = t => { Focus(search, true); search.SetValueFromRenderer(SearchBar.TextProperty, t); Focus(search, false); };
                    own.Enter = search.OnSearchButtonPressed;
                    break;
                case Switch toggle:
                    own = Add(depth, "[switch " + (toggle.IsToggled ? "on" : "off") + "]");
                    own.Tap = Enabled(toggle.IsEnabled, "switch", () => toggle.IsToggled = !toggle.IsToggled);
                    break;
                case CheckBox check:
                    own = Add(depth, check.IsChecked ? "[x]" : "[ ]");
                    own.Tap = Enabled(check.IsEnabled, "check box", () => check.IsChecked = !check.IsChecked);
                    break;
                case RadioButton radio:
                    own = Add(depth, (radio.IsChecked ? "(o) " : "( ) ") + radio.ContentAsString());
                    own.Tap = Enabled(radio.IsEnabled, "radio button", () => radio.IsChecked = true);
                    break;
                case Picker picker:
                    {
                        var selected = picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "";
                        own = Add(depth, "[picker" + (picker.IsEnabled ? "" : " disabled") + "] " + picker.Title + ": " + Quote(selected)
                            + " (" + string.Join(" | ", picker.Items) + ")");
                        if (picker.IsEnabled)
                        {
                            own.PickOpen = () => Focus(picker, true);
                            own.Pick = t =>
                            {
                                var index = IndexOf(picker.Items, t);
                                if (index >= 0)
                                    picker.SetValueFromRenderer(Picker.SelectedIndexProperty, index);
                                Focus(picker, false);
                                if (index < 0)
                                    throw new ScreenException("no item " + t);
                            };
                        }
                        own.Tap = () => { Focus(picker, true); Focus(picker, false); };
                        break;
                    }
                case DatePicker date:
                    own = Add(depth, "[date] " + date.Date.ToString(string.IsNullOrEmpty(date.Format) ? "d" : date.Format));
                    if (date.IsEnabled)
                        own.Pick = t =>
                        {
                            if (!DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.None, out var value)
                                && !DateTime.TryParse(t, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                                throw new ScreenException("not a date: " + t);
                            Focus(date, true);
                            date.SetValueFromRenderer(DatePicker.DateProperty, value.Date);
                            Focus(date, false);
                        };
                    break;
                case TimePicker time:
                    // The time is always shown as hours and minutes here, ignoring the picker's
                    // Format, which the real Android picker applies.
                    own = Add(depth, "[time] " + time.Time.ToString(@"hh\:mm"));
                    if (time.IsEnabled)
                        own.Pick = t =>
                        {
                            if (!TimeSpan.TryParse(t, CultureInfo.InvariantCulture, out var value))
                                throw new ScreenException("not a time: " + t);
                            Focus(time, true);
                            time.SetValueFromRenderer(TimePicker.TimeProperty, value);
                            Focus(time, false);
                        };
                    break;
                case Slider slider:
                    own = Add(depth, "[slider] " + slider.Value + " (" + slider.Minimum + ".." + slider.Maximum + ")");
                    // The value is set directly, so DragStarted and DragCompleted are never
                    // raised, unlike a drag on a real slider.
                    own.Pick = t => slider.Value = double.Parse(t, CultureInfo.InvariantCulture);
                    break;
                case Stepper stepper:
                    own = Add(depth, "[stepper] " + stepper.Value);
                    own.Pick = t => stepper.Value = double.Parse(t, CultureInfo.InvariantCulture);
                    break;
                case ProgressBar progress:
                    own = Add(depth, "[progress] " + Math.Round(progress.Progress * 100) + "%");
                    break;
                case ActivityIndicator indicator:
                    if (!indicator.IsRunning)
                        return;
                    own = Add(depth, "[busy]");
                    break;
                case Image image:
                    if (tapGesture == null && (image.Source == null || image.Source is FontImageSource))
                        return;
                    own = Add(depth, "[image] " + SourceName(image.Source));
                    break;
                case WebView web:
                    own = Add(depth, "[web] " + ((web.Source as UrlWebViewSource)?.Url ?? (web.Source is HtmlWebViewSource ? "(html)" : "")));
                    break;
                case ListView list:
                    AddListView(list, depth, tapGesture);
                    return;
                case ItemsView items:
                    AddItemsView(items, depth, tapGesture);
                    return;
                case RefreshView refresh:
                    own = Add(depth, "[refresh" + (refresh.IsRefreshing ? " running" : "") + "]");
                    own.Tap = Enabled(refresh.IsEnabled, "refresh", () => refresh.IsRefreshing = true);
                    break;
                case BoxView _:
                    return;
            }
            if (own != null && !string.IsNullOrEmpty(view?.AutomationId))
                own.Text += " #" + view.AutomationId;
            if (own != null)
            {
                if (tapGesture != null)
                {
                    var action = own.Tap;
                    own.Tap = action == null ? tapGesture : () => { action(); tapGesture(); };
                    own.Text += " (tap)";
                }
                depth++;
            }
            else if (tapGesture != null)
            {
                var at = lines.Count;
                var head = Add(depth, "[tap]");
                head.Tap = Enabled(view.IsEnabled, "tap", tapGesture);
                WalkChildren(element, depth + 1);
                head.Text = "[tap] " + Summary(at + 1) + (string.IsNullOrEmpty(view.AutomationId) ? "" : " #" + view.AutomationId);
                return;
            }
            WalkChildren(element, depth);
        }

        void WalkChildren(Element element, int depth)
        {
            if (element is SwipeView swipe)
            {
                if (swipe.Content != null)
                    Walk(swipe.Content, depth);
                foreach (var items in new[] { swipe.LeftItems, swipe.RightItems, swipe.TopItems, swipe.BottomItems })
                    if (items != null)
                        foreach (var item in items)
                        {
                            if (item is SwipeItem swipeItem && swipeItem.IsVisible)
                                Add(depth, "[swipe] " + swipeItem.Text).Tap = swipeItem.OnInvoked;
                            else if (item is SwipeItemView itemView && itemView.IsVisible)
                            {
                                var at = lines.Count;
                                var head = Add(depth, "[swipe]");
                                head.Tap = itemView.OnInvoked;
                                Walk(itemView.Content, depth + 1);
                                head.Text = "[swipe] " + Summary(at + 1);
                            }
                        }
                return;
            }
            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
                Walk(child, depth);
        }

        string Summary(int from)
        {
            var texts = lines.Skip(from).Select(l => Regex.Replace(l.Text, @"^\[[^\]]*\] ?", "")).Where(t => t.Length > 0).Take(4);
            var text = string.Join(" | ", texts);
            return text.Length > 100 ? text.Substring(0, 100) + "..." : text;
        }

        static int IndexOf(IList<string> items, string text)
        {
            for (int i = 0; i < items.Count; i++)
                if (string.Equals(items[i], text, StringComparison.OrdinalIgnoreCase))
                    return i;
            for (int i = 0; i < items.Count; i++)
                if (items[i] != null && items[i].IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    return i;
            return -1;
        }

        static string SourceName(ImageSource source)
        {
            switch (source)
            {
                case null: return "";
                case FileImageSource file: return file.File;
                case UriImageSource uri: return uri.Uri?.ToString();
                case FontImageSource font: return "glyph " + font.Glyph;
                case StreamImageSource _: return "(image)";
                default: return source.GetType().Name;
            }
        }

        // ---- lists ----

        void AddHeader(object header, DataTemplate template, Element owner, int depth)
        {
            if (header is View view)
            {
                // A list's header, footer and empty view share its data, as the platform list attaches them.
                if (view.Parent == null && owner is ItemsView list)
                    list.AddLogicalChild(view);
                Walk(view, depth);
            }
            else if (template != null && header != null)
            {
                var content = Instantiate(template, header, owner) as View;
                if (content != null)
                    Walk(content, depth);
            }
            else if (header != null)
                Add(depth, header.ToString());
        }

        void AddItemsView(ItemsView items, int depth, Action tapGesture)
        {
            var kind = items is CarouselView ? "carousel" : "list";
            var head = Add(depth, "[" + kind + "]");
            if (tapGesture != null)
                head.Tap = tapGesture;
            // The scroll command raises the threshold event at once, whatever the threshold and
            // however many items there are, while a real list raises it only when scrolling brings
            // the last items within the threshold.
            if (items.RemainingItemsThreshold >= 0)
                head.Scroll = items.SendRemainingItemsThresholdReached;
            var structured = items as StructuredItemsView;
            if (structured != null)
                AddHeader(structured.Header, structured.HeaderTemplate, items, depth + 1);
            var entries = new List<object>();
            // Every item gets its row view and bindings here, while a real CollectionView creates
            // views only for the rows on screen and those near them.
            var source = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var grouped = items as GroupableItemsView;
            var rows = rowCache.GetOrCreateValue(items);
            rows.Observe(items.ItemsSource);
            if (rows.Reset)
                rows.Inserted.UnionWith(source);
            rows.Reset = false;
            int index = 0;
            if (grouped != null && grouped.IsGrouped)
            {
                foreach (var group in source)
                {
                    if (grouped.GroupHeaderTemplate != null)
                        Walk(Row(rows, index++, group, grouped.GroupHeaderTemplate, items), depth + 1);
                    else
                        Add(depth + 1, group.ToString());
                    foreach (var item in (group as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>())
                        AddItem(items, rows, index++, item, depth + 1);
                }
            }
            else
                foreach (var item in source)
                    AddItem(items, rows, index++, item, depth + 1);
            foreach (var stale in rows.Views.Skip(index).ToList())
                items.RemoveLogicalChild(stale.Value);
            if (rows.Views.Count > index)
                rows.Views.RemoveRange(index, rows.Views.Count - index);
            if (source.Count == 0)
            {
                if (items.EmptyViewTemplate != null)
                    AddHeader(items.EmptyView, items.EmptyViewTemplate, items, depth + 1);
                else
                    AddHeader(items.EmptyView, null, items, depth + 1);
            }
            if (structured != null)
                AddHeader(structured.Footer, structured.FooterTemplate, items, depth + 1);
        }

        void AddItem(ItemsView items, Rows rows, int index, object item, int depth)
        {
            var selectable = items as SelectableItemsView;
            var carousel = items as CarouselView;
            Line row = null;
            int at = lines.Count;
            if (selectable != null && selectable.SelectionMode != SelectionMode.None)
            {
                bool selected = selectable.SelectionMode == SelectionMode.Single
                    ? Equals(selectable.SelectedItem, item)
                    : selectable.SelectedItems?.Contains(item) == true;
                row = Add(depth, selected ? "[row *]" : "[row]");
                row.Tap = () =>
                {
                    if (selectable.SelectionMode == SelectionMode.Single)
                        selectable.SelectedItem = item;
                    else if (selectable.SelectedItems.Contains(item))
                        selectable.SelectedItems.Remove(item);
                    else
                        selectable.SelectedItems.Add(item);
                };
            }
            else if (carousel != null)
            {
                row = Add(depth, Equals(carousel.CurrentItem, item) ? "[item *]" : "[item]");
                row.Tap = () => carousel.CurrentItem = item;
            }
            var template = items.ItemTemplate;
            if (template == null)
            {
                var line = Add(row == null ? depth : depth + 1, item?.ToString() ?? "");
                if (row == null)
                    return;
            }
            else
                Walk(Row(rows, index, item, template, items), row == null ? depth : depth + 1);
            if (row != null)
                row.Text += " " + Summary(at + 1);
        }

        /// <summary>The view of row index for the item: kept while the same item stays at that index, as a recycling list keeps it.</summary>
        static View Row(Rows rows, int index, object item, DataTemplate template, ItemsView owner)
        {
            if (index < rows.Views.Count && Equals(rows.Views[index].Key, item) && !rows.Inserted.Remove(item))
                return rows.Views[index].Value;
            rows.Inserted.Remove(item);
            var view = Instantiate(template, item, owner) as View ?? new Label { Text = item?.ToString() };
            if (index < rows.Views.Count)
            {
                owner.RemoveLogicalChild(rows.Views[index].Value);
                rows.Views[index] = new KeyValuePair<object, View>(item, view);
            }
            else
                rows.Views.Add(new KeyValuePair<object, View>(item, view));
            owner.AddLogicalChild(view);
            return view;
        }

        static object Instantiate(DataTemplate template, object item, BindableObject owner)
        {
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, owner);
            var content = template.CreateContent();
            if (content is ViewCell cell)
                content = cell.View;
            if (content is BindableObject bindable)
                bindable.BindingContext = item;
            return content;
        }

        void AddListView(ListView list, int depth, Action tapGesture)
        {
            var head = Add(depth, "[list]" + (list.IsRefreshing ? " (refreshing)" : ""));
            if (tapGesture != null)
                head.Tap = tapGesture;
            if (list.IsPullToRefreshEnabled && list.IsEnabled)
                Add(depth + 1, "[refresh]").Tap = list.BeginRefresh;
            if (list.HeaderElement is View header)
                Walk(header, depth + 1);
            // Every cell is created and listed, while a real ListView only realizes the cells that
            // scroll into view.
            var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            Cell last = null;
            if (list.IsGroupingEnabled)
            {
                for (int g = 0; g < templated.Count; g++)
                {
                    AddCell(templated[g], depth + 1, null);
                    var group = templated.GetGroup(g);
                    for (int i = 0; i < group.Count; i++)
                    {
                        int gi = g, ii = i;
                        var cell = group[i];
                        AddCell(cell, depth + 1, () => list.NotifyRowTapped(gi, ii, cell));
                        last = cell;
                    }
                }
            }
            else
                for (int i = 0; i < templated.Count; i++)
                {
                    int ii = i;
                    var cell = templated[i];
                    AddCell(cell, depth + 1, () => list.NotifyRowTapped(ii, cell));
                    last = cell;
                }
            if (last != null)
            {
                var lastCell = last;
                // Scrolling raises ItemAppearing for the last cell alone, while on a phone each
                // cell raises it as it comes into view.
                head.Scroll = () => list.SendCellAppearing(lastCell);
            }
            if (list.FooterElement is View footer)
                Walk(footer, depth + 1);
        }

        void AddCell(Cell cell, int depth, Action tap)
        {
            int at = lines.Count;
            var row = Add(depth, Equals(cell.BindingContext, (cell.Parent as ListView)?.SelectedItem) && tap != null ? "[row *]" : "[row]");
            row.Tap = tap;
            switch (cell)
            {
                case ViewCell viewCell:
                    if (viewCell.View != null)
                        Walk(viewCell.View, depth + 1);
                    break;
                case TextCell text:
                    Add(depth + 1, text.Text ?? "");
                    if (!string.IsNullOrEmpty(text.Detail))
                        Add(depth + 1, text.Detail);
                    break;
                case SwitchCell switchCell:
                    Add(depth + 1, "[switch " + (switchCell.On ? "on" : "off") + "] " + switchCell.Text).Tap = () => switchCell.On = !switchCell.On;
                    break;
                case EntryCell entryCell:
                    Add(depth + 1, "[entry] " + entryCell.Label + ": " + Quote(entryCell.Text)).Type = t => entryCell.Text = t;
                    break;
            }
            foreach (var action in cell.ContextActions)
                Add(depth + 1, "[action] " + action.Text).Tap = () => ((IMenuItemController)action).Activate();
            row.Text += " " + Summary(at + 1);
            if (tap == null)
                row.Text = row.Text.Replace("[row] ", "");
        }
    }

    public class ScreenException : Exception
    {
        public ScreenException(string message) : base(message) { }
    }
}
