// The example that plays the device for the app: the launcher (points the app at the content server through its
// ApiUrl setting and starts the MainLauncher activity), the screen (printed as text after each step, with new
// toasts, intents handed to other apps and crashes) and touch (one command a line from standard input).
//   dotnet run --project host -- [--api http://127.0.0.1:5080/api/] [--phone | --tablet] [--data <folder>]
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;

namespace DocumentApp.Host
{
    public static class Program
    {
        private const string Help = "commands: tap <id> [n] | longtap <id> [n] | type <id> [n] <text> | ime <id> | item <id> <row> | scroll <id> <row> | swipe <id> left|right | back | open <uri> | screen | quit";

        // The screen goes to standard output; what the app writes to the console is its log (logcat on a device),
        // shown on standard error when ANDROID_LOG is set, as the device's own log is.
        private static TextWriter Screen;

        private static int _toastsSeen, _intentsSeen, _crashesSeen;

        public static int Main(string[] args)
        {
            var api = "http://127.0.0.1:5080/api/";
            var formFactor = DeviceFormFactor.Tablet;
            var data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DocumentApp", "device");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--api" && i + 1 < args.Length)
                    api = args[++i];
                else if (args[i] == "--data" && i + 1 < args.Length)
                    data = args[++i];
                else if (args[i] == "--phone" || args[i] == "--tablet")
                    formFactor = args[i] == "--phone" ? DeviceFormFactor.Phone : DeviceFormFactor.Tablet;
                else
                {
                    Console.Error.WriteLine("usage: host [--api <server api url>] [--phone | --tablet] [--data <folder>]");
                    return 2;
                }
            }

            Screen = Console.Out;
            Console.SetOut(Environment.GetEnvironmentVariable("ANDROID_LOG") != null ? Console.Error : TextWriter.Null);

            // The app's settings file lives in its data folder, where Android keeps an app's settings.
            Plugin.Settings.CrossSettings.DataDirectory = Path.Combine(Path.GetFullPath(data), "shared_prefs");
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("ApiUrl", api.EndsWith("/") ? api : api + "/");

            var options = new DeviceOptions { DataRoot = data, FormFactor = formFactor, ThrowOnCrash = false };
            options.ResourceClasses.Add(typeof(Mediathek.Droid.Resource));
            var device = Device.Start(options);
            Screen.WriteLine("{0} with data in {1}, server {2}", formFactor, device.DataRoot, api);
            Step(device, () => device.Launch());

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var parts = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                var command = parts.Length > 0 ? parts[0] : "";
                var id = parts.Length > 1 ? parts[1] : null;
                // tap, longtap and type take an optional n after the id: the n-th (from 0) shown view with that id, as printed
                var rest = parts.Length == 3 ? parts[2].Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries) : new string[0];
                var n = rest.Length > 0 && int.TryParse(rest[0], out var number) && number >= 0 && (command != "type" || rest.Length == 2) ? number : -1;
                if (command == "quit")
                    break;
                if (command == "tap" && id != null)
                    Step(device, () => device.Tap(id, n));
                else if (command == "longtap" && id != null)
                    Step(device, () => device.LongTap(id, n));
                else if (command == "type" && parts.Length == 3)
                    Step(device, () => device.Type(id, n < 0 ? parts[2] : rest[1], index: n));
                else if (command == "ime" && id != null)
                    Step(device, () => device.PressImeAction(id));
                else if (command == "item" && parts.Length == 3 && int.TryParse(parts[2], out var row))
                    Step(device, () => device.ClickItem(id, row));
                else if (command == "scroll" && parts.Length == 3 && int.TryParse(parts[2], out var top))
                    Step(device, () => device.Scroll(id, top));
                else if (command == "swipe" && parts.Length == 3 && (parts[2] == "left" || parts[2] == "right"))
                    Step(device, () => device.Swipe(id, parts[2] == "left" ? -300 : 300, 0));
                else if (command == "back" && id == null)
                    Step(device, device.Back);
                else if (command == "open" && id != null)
                    Step(device, () => device.Open(line.Trim().Substring(4).Trim()));
                else if (command == "screen" && id == null)
                    Step(device, () => { });
                else
                    Screen.Write(Help + "\n> ");
            }
            device.Stop();
            return 0;
        }

        /// <summary>Gives one input, lets the app settle, and shows what the device shows.</summary>
        private static void Step(Device device, Action input)
        {
            try
            {
                input();
            }
            catch (Exception e) when (IsRefusal(e))
            {
                Screen.WriteLine("!! " + e.Message);
            }
            catch (Exception e)
            {
                Screen.WriteLine("!! the app crashed: " + e);
            }
            Settle(device);
            Screen.WriteLine();
            Screen.Write(device.DescribeScreen());
            foreach (var toast in device.Toasts.Skip(_toastsSeen))
                Screen.WriteLine("[toast] " + toast.Text);
            foreach (var intent in device.SentIntents.Skip(_intentsSeen))
                Screen.WriteLine("[to another app] " + Describe(intent));
            foreach (var crash in device.Crashes.Skip(_crashesSeen))
                Screen.WriteLine("!! the app crashed: " + crash);
            _toastsSeen = device.Toasts.Count;
            _intentsSeen = device.SentIntents.Count;
            _crashesSeen = device.Crashes.Count;
            Screen.Write("> ");
        }

        /// <summary>The device refused the input (no such view, not shown, no such row): no fault of the app's.</summary>
        private static bool IsRefusal(Exception e)
        {
            for (var type = e.TargetSite?.DeclaringType; type != null; type = type.DeclaringType)
                if (type == typeof(Device))
                    return true;
            return false;
        }

        /// <summary>
        /// The app also works on other threads (sync, downloads) and posts back to the UI thread: waits until the UI
        /// thread is idle and the screen has stood still for a second (at most 30 s).
        /// </summary>
        private static void Settle(Device device)
        {
            var deadline = Environment.TickCount64 + 30000;
            string last = null;
            long since = 0;
            while (Environment.TickCount64 < deadline)
            {
                device.RunUntilIdle(100, 5000);
                var now = device.DescribeScreen();
                if (now != last)
                {
                    last = now;
                    since = Environment.TickCount64;
                }
                else if (Environment.TickCount64 - since >= 1000)
                    return;
                Thread.Sleep(100);
            }
        }

        private static string Describe(Intent intent)
        {
            var sb = new StringBuilder(intent.ToString());
            if (intent.Extras != null)
            {
                foreach (var key in intent.Extras.KeySet())
                {
                    var value = intent.Extras.Get(key);
                    sb.Append("\n    ").Append(key).Append(" = ").Append(
                        value is Intent inner ? Describe(inner)
                        : value is IEnumerable list && !(value is string || value is Java.Lang.ICharSequence) ? string.Join(", ", list.Cast<object>())
                        : value);
                }
            }
            return sb.ToString();
        }
    }
}
