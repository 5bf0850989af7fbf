// Stands in for the Android phone: options, the app's launcher activity started on the main thread, and the
// screen printed after each command typed on standard input (quit or end of input stops it).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xamarin.Forms.Platform.Android;

namespace Device
{
    static class Program
    {
        const string Usage = "Device.exe [--app App.dll] [--data DIR] [--pref name=value]... [--locale pt-BR]";

        static int Main(string[] args)
        {
            var here = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            string app = Path.Combine(here, "ObsaBex.dll");
            var preferences = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < args.Length; i++)
            {
                string Value() => i + 1 < args.Length ? args[++i] : throw new ArgumentException(args[i] + " needs a value");
                switch (args[i])
                {
                    case "--app": app = Path.GetFullPath(Value()); break;
                    case "--locale":
                        System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo(Value());
                        System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
                        break;
                    case "--data": Environment.SetEnvironmentVariable("DEVICE_DATA_DIR", Path.GetFullPath(Value())); break;
                    case "--pref":
                        var pair = Value();
                        var eq = pair.IndexOf('=');
                        if (eq <= 0)
                            throw new ArgumentException("--pref name=value");
                        preferences.Add(new KeyValuePair<string, string>(pair.Substring(0, eq), pair.Substring(eq + 1)));
                        break;
                    default:
                        Console.Error.WriteLine(Usage);
                        return 2;
                }
            }
            foreach (var p in preferences)
                Xamarin.Essentials.Preferences.Set(p.Key, p.Value);

            if (!File.Exists(app))
            {
                Console.Error.WriteLine("no app at " + app + " (" + Usage + ")");
                return 1;
            }
            var folder = Path.GetDirectoryName(app);
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                var file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            var launcher = Screen.FindLauncher(new[] { Assembly.LoadFrom(app) });
            if (launcher == null)
            {
                Console.Error.WriteLine("no [Activity(MainLauncher = true)] in " + app);
                return 1;
            }

            var screen = Screen.Start(launcher);
            int errorsShown = 0;
            void Show()
            {
                foreach (var error in screen.Errors.Skip(errorsShown))
                    Console.WriteLine("! " + error.GetBaseException().GetType().Name + ": " + error.GetBaseException().Message);
                errorsShown = screen.Errors.Count;
                Console.Write(screen.Render());
                Console.WriteLine("> ");
                Console.Out.Flush();
            }
            Show();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() == "quit")
                    break;
                Console.WriteLine("> " + line);
                try
                {
                    screen.Execute(line);
                }
                catch (ScreenException e)
                {
                    Console.WriteLine("? " + e.Message);
                }
                catch (AggregateException e)
                {
                    Console.WriteLine("! " + e.GetBaseException().GetType().Name + ": " + e.GetBaseException().Message);
                }
                Show();
            }
            return 0;
        }
    }
}
