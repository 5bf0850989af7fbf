// Stands in for Xamarin.Forms.Forms (Platform.Android): Forms.Init installs the platform services that
// Xamarin.Forms core needs (main thread, timers, named sizes, system styles, device info) over the phone stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            LoadReferences(activity.GetType().Assembly, new HashSet<string>());
            if (IsInitialized)
                return;
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new AndroidDeviceInfo();
            // The idiom is always Phone in this stub, while the real Android Init sets Tablet on
            // devices with large screens.
            Device.SetIdiom(TargetIdiom.Phone);
            // The flow direction is fixed at LeftToRight here, while the real Android Init takes
            // it from the device's layout direction, so right-to-left locales get RightToLeft.
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            Ticker.SetDefault(new AndroidTicker());
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            // Only ExportRenderer attributes are scanned in this stub, while the real Init also
            // registers exported cells, image source handlers and fonts.
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            IsInitialized = true;
        }

        /// <summary>Loads the app's assemblies up front, as Android does, so [assembly: Dependency] and renderers are all seen.</summary>
        static void LoadReferences(Assembly assembly, HashSet<string> seen)
        {
            foreach (var name in assembly.GetReferencedAssemblies())
            {
                if (!seen.Add(name.Name) || name.Name.StartsWith("System") || name.Name == "mscorlib" || name.Name == "netstandard")
                    continue;
                try { LoadReferences(Assembly.Load(name), seen); }
                catch (IOException) { }
                catch (BadImageFormatException) { }
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    sealed class AndroidPlatformServices : IPlatformServices
    {
        static readonly HttpClient http = new HttpClient();

        public bool IsInvokeRequired => !Looper.MainLooper.IsCurrentThread;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// The theme is fixed at Light in this stub, while the real Android platform reports Dark
        /// when the device's night mode is on.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => Looper.MainLooper.Post(action);

        public Ticker CreateTicker() => new AndroidTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        /// <summary>Android's text sizes, in sp.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: return 14;
            }
        }

        /// <summary>
        /// Every name gives Color.Default here, while the real Android platform looks the name up
        /// among the system colors.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
                return null;
            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStorage();

        public void OpenUriAction(Uri uri) =>
            global::Android.App.ActivityManager.Start(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.ToString())));

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Looper.MainLooper.PostDelayed(() =>
            {
                if (callback())
                    StartTimer(interval, callback);
            }, interval);
        }

        public void QuitApplication()
        {
            foreach (var activity in global::Android.App.ActivityManager.Activities)
                activity.Finish();
        }

        /// <summary>No native views: a size from the text a view shows (8 by 20 per character line), else 40 by 40.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            string text = (view as Label)?.Text ?? (view as Button)?.Text ?? (view as Entry)?.Text ?? (view as Editor)?.Text;
            var size = text == null ? new Size(40, 40) : new Size(Math.Max(8, text.Length * 8), 20);
            if (!double.IsInfinity(widthConstraint) && widthConstraint >= 0)
                size.Width = Math.Min(size.Width, widthConstraint);
            return new SizeRequest(size);
        }
    }

    sealed class AndroidDeviceInfo : DeviceInfo
    {
        /// <summary>
        /// These sizes are fixed in this stub: a 1080 by 2340 pixel screen at 3 pixels per unit
        /// gives 360 by 780. On a real device the values come from the display metrics.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 2340);
        public override Size ScaledScreenSize => new Size(360, 780);
        public override double ScalingFactor => 3;
    }

    /// <summary>
    /// The phone's animations are on, but a text screen draws no frames: an animation started never ends (with
    /// animations off they would end at once, and an animation restarted when it ends would loop without a break).
    /// </summary>
    sealed class AndroidTicker : Ticker
    {
        protected override void EnableTimer() { }
        protected override void DisableTimer() { }
    }

    /// <summary>Android's default text styles (Device.Styles keys).</summary>
    sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var resources = new ResourceDictionary();
            Style Text(double size) => new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = size } } };
            resources[Device.Styles.TitleStyleKey] = Text(24);
            resources[Device.Styles.SubtitleStyleKey] = Text(16);
            resources[Device.Styles.BodyStyleKey] = Text(16);
            resources[Device.Styles.CaptionStyleKey] = Text(12);
            resources[Device.Styles.ListItemTextStyleKey] = Text(16);
            resources[Device.Styles.ListItemDetailTextStyleKey] = Text(14);
            return resources;
        }
    }

    /// <summary>The app's private storage (image cache): a folder in the device's data folder.</summary>
    sealed class AppStorage : IIsolatedStorageFile
    {
        static string Root
        {
            get
            {
                var data = Environment.GetEnvironmentVariable("DEVICE_DATA_DIR");
                var root = Path.Combine(string.IsNullOrEmpty(data) ? Path.GetTempPath() : data, "isolated");
                Directory.CreateDirectory(root);
                return root;
            }
        }

        static string Full(string path) => Path.Combine(Root, path.TrimStart('/', '\\'));

        public Task CreateDirectoryAsync(string path) { Directory.CreateDirectory(Full(path)); return Task.CompletedTask; }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
            Task.FromResult<Stream>(File.Open(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(File.Open(Full(path), mode, access, share));
    }
}
