// Stands in for Android.OS (Bundle, Build, StatFs), Android.Runtime, Java.Lang.String and the few
// Android.Graphics / Android.Widget / Android.Views members a renderer touches.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Android.OS
{
    public class Bundle
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle() { }

        public Bundle(Bundle other)
        {
            foreach (var pair in other.values)
                values[pair.Key] = pair.Value;
        }

        public int Size() => values.Count;
        public bool IsEmpty => values.Count == 0;
        /// <summary>
        /// Returns a separate list of the keys, unlike Android's keySet, which is a live view of
        /// the bundle, so removing a key through it changes the bundle.
        /// </summary>
        public ICollection<string> KeySet() => values.Keys.ToList();
        public bool ContainsKey(string key) => values.ContainsKey(key);
        public object Get(string key) => values.TryGetValue(key, out var v) ? v : null;
        internal void Put(string key, object value) => values[key] = value;
        public void Remove(string key) => values.Remove(key);

        public void PutString(string key, string value) => values[key] = value;
        public void PutInt(string key, int value) => values[key] = value;
        public void PutLong(string key, long value) => values[key] = value;
        public void PutBoolean(string key, bool value) => values[key] = value;

        public string GetString(string key) => Get(key) as string;
        public string GetString(string key, string defaultValue) => Get(key) as string ?? defaultValue;
        public int GetInt(string key, int defaultValue = 0) => Get(key) is int v ? v : defaultValue;
        public long GetLong(string key, long defaultValue = 0) => Get(key) is long v ? v : defaultValue;
        public bool GetBoolean(string key, bool defaultValue = false) => Get(key) is bool v ? v : defaultValue;
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33,
    }

    public static class Build
    {
        /// <summary>
        /// Manufacturer and Model are fixed here; Android reports the real device's values.
        /// </summary>
        public static string Manufacturer => "Device";
        public static string Model => "Device";

        public static class VERSION
        {
            /// <summary>The phone runs Android 13.</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
            public static string Release => "13";
        }
    }

    /// <summary>Free space of the file system holding a path, read from the machine.</summary>
    public class StatFs
    {
        /// <summary>
        /// The block size is fixed at 4096 rather than read from the file system as Android does.
        /// The block counts are whole-number quotients of the byte counts: for example, 10000 free
        /// bytes give 2 available blocks, dropping the remaining 1808 bytes.
        /// </summary>
        const long BlockSize = 4096;
        readonly long available, total;

        public StatFs(string path)
        {
            var full = Path.GetFullPath(string.IsNullOrEmpty(path) ? "." : path);
            var drive = DriveInfo.GetDrives()
                .Where(d => d.IsReady && full.StartsWith(d.RootDirectory.FullName, StringComparison.Ordinal))
                .OrderByDescending(d => d.RootDirectory.FullName.Length)
                .FirstOrDefault()
                ?? throw new ArgumentException("no file system holds " + path);
            available = drive.AvailableFreeSpace;
            total = drive.TotalSize;
        }

        public long BlockSizeLong => BlockSize;
        public long AvailableBlocksLong => available / BlockSize;
        public long BlockCountLong => total / BlockSize;
        public long AvailableBytes => available;
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>On Android this renumbers library resource ids into the app's; here the ids are already final.</summary>
        public static void UpdateIdValues() { }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}

namespace Java.Lang
{
    public interface ICharSequence
    {
    }

    public sealed class String : ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value; }
        public override string ToString() => value;
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b, int a = 255) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }
        public static Color Transparent => new Color(0, 0, 0, 0);
        public static Color Gray => new Color(136, 136, 136);
    }

    public class Bitmap
    {
        internal Bitmap(int width, int height) { Width = width; Height = height; }
        public int Width { get; }
        public int Height { get; }
    }

    public static class BitmapFactory
    {
        /// <summary>The app's resources are launcher icons only: each decodes to a 192x192 bitmap.</summary>
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id) => new Bitmap(192, 192);
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable
    {
    }

    public class GradientDrawable : Drawable
    {
        public Android.Graphics.Color Color { get; private set; }
        public int StrokeWidth { get; private set; }
        public Android.Graphics.Color StrokeColor { get; private set; }
        public float CornerRadius { get; private set; }

        public void SetColor(Android.Graphics.Color color) => Color = color;
        public void SetStroke(int width, Android.Graphics.Color color) { StrokeWidth = width; StrokeColor = color; }
        public void SetCornerRadius(float radius) => CornerRadius = radius;
    }
}

namespace Android.Views
{
    /// <summary>A native view: the screen shows core Xamarin.Forms views, so native views only keep what is set on them.</summary>
    public class View
    {
        public View(Android.Content.Context context) { Context = context; }
        public Android.Content.Context Context { get; }
        public Android.Graphics.Drawables.Drawable Background { get; set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        /// <summary>
        /// Does nothing here, while Android schedules a new layout pass for the view.
        /// </summary>
        public void RequestLayout() { }
    }
}

namespace Android.Widget
{
    public class TextView : Android.Views.View
    {
        public TextView(Android.Content.Context context) : base(context) { }
        public bool SelectAllOnFocus { get; private set; }
        public void SetSelectAllOnFocus(bool selectAllOnFocus) => SelectAllOnFocus = selectAllOnFocus;
    }

    public class EditText : TextView
    {
        public EditText(Android.Content.Context context) : base(context) { }
    }
}
