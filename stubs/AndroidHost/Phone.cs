// Stands in for Android, the app's host: creates the app's Application, starts its launcher activity through its lifecycle.
using System;
using System.Collections.Generic;
using Plugin.BLE;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Gms.Location;
using Android.Runtime;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Abstraction;
using DRALADEX.Droid;
using DryIoc;
using Plugin.BLE.Abstractions.Contracts;

namespace AndroidHost
{
    /// <summary>
    /// The phone: what Android does at an app's start, then the commands a user gives on the screen.
    /// </summary>
    public class Phone
    {
        private readonly RTApplication _application;

        private Phone(RTApplication application)
        {
            _application = application;
            Screen = new Screen();
        }

        public Screen Screen { get; }

        /// <summary>
        /// Creates RTApplication (the manifest's application), runs OnCreate, then starts MainActivity (the launcher)
        /// through create, start and resume.
        /// </summary>
        /// <summary>
        /// The Plugin.BLE stand-in's hearing aids, which the BLE debug pages scan: a pair of simulated FAPI hearing aids in range
        /// (once per process, as the radio is).
        /// </summary>
        private static readonly Lazy<SimulatedFapiHearingAid[]> FapiAidsInRange = new Lazy<SimulatedFapiHearingAid[]>(() =>
        {
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            return new[] { "FAPI Simulation Left", "FAPI Simulation Right" }
                .Select((name, side) => new SimulatedFapiHearingAid(adapter.AddSimulatedHearingAid(name)).Identify(side == 1, "FAPI-SIM-" + side, "FAPI-SIM-" + (1 - side)))
                .ToArray();
        });

        public static Phone Start(string dataDirectory = null)
        {
            Android.StandIn.PackageName = "draladex.droid";
            Android.StandIn.ResourceDirectory = Path.Combine(AppContext.BaseDirectory, "res");
            Android.StandIn.AssetDirectory = Path.Combine(AppContext.BaseDirectory, "Assets");
            Android.StandIn.DataDirectory = dataDirectory ?? Android.StandIn.DataDirectory;
            // As on a phone, the app's documents and local application data (its databases) lie in its own files folder.
            var files = Directory.CreateDirectory(Path.Combine(Android.StandIn.DataDirectory, "files")).FullName;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", files);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", files);

            // a new phone: its radio is on (a switch-off by an earlier app in this process does not carry over)
            Android.Bluetooth.BluetoothAdapter.DefaultAdapter.Enable();
            (CrossBluetoothLE.Current as Plugin.BLE.BleImplementation)?.SetState(BluetoothState.On);
            MauiPlatform.Init();
            var application = new RTApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            application.OnCreate();
            // The hearing aids are the program's simulated ones: the host turns on its simulation setting (FakeHearingSystemEnabled)
            // as the app's debug switch does, which makes the simulated hearing systems available for pairing.
            DRALADEX.Core.App.Container.Resolve<DRALADEX.Core.Components.Simulation.ISimulationConfigurationManager>()
                .EnableSimulationPairing().GetAwaiter().GetResult();
            _ = FapiAidsInRange.Value;
            application.StartActivity(new Intent(application, typeof(MainActivity)));
            Settle();
            return new Phone(application);
        }

        /// <summary>
        /// Runs one command and returns the page as it stands afterwards.
        /// </summary>
        public string Run(string command)
        {
            var parts = command.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            var snackbars = Google.Android.Material.Snackbar.Snackbar.Shown.Count;
            string result;
            switch (parts[0])
            {
                case "tap" when parts.Length > 1:
                    result = PressDialogButton(command.Substring(4).Trim()) ? null : Screen.Tap(command.Substring(4).Trim());
                    break;
                case "type" when parts.Length > 2:
                    result = Screen.Type(parts[1], parts[2]);
                    break;
                case "back":
                    result = Screen.Back() ? null : BackToAndroid();
                    break;
                case "show":
                    result = null;
                    break;
                case "menu" when Xamarin.Forms.Application.Current?.MainPage is Xamarin.Forms.FlyoutPage drawer:
                    // the hamburger button opens the side drawer
                    drawer.IsPresented = true;
                    result = null;
                    break;
                case "wait" when parts.Length > 1:
                    result = WaitFor(command.Substring(5).Trim());
                    break;
                case "bluetooth" when parts.Length > 1 && (parts[1] == "on" || parts[1] == "off"):
                    result = SwitchBluetooth(parts[1] == "on");
                    break;
                case "unbond":
                    result = Unbond();
                    break;
                case "permission" when parts.Length > 1 && parts[1] == "deny":
                    // the user will refuse the next permission dialog
                    Android.StandIn.DenyNextPermissionRequest = true;
                    result = null;
                    break;
                case "activity" when parts.Length > 1:
                    result = ReportActivity(parts[1]);
                    break;
                case "camera" when parts.Length > 1:
                    result = Camera(command.Substring(7).Trim());
                    break;
                case "push" when parts.Length > 1:
                    result = Push(command.Substring(5).Trim());
                    break;
                case "notification":
                    result = parts.Length > 1 ? TapNotification(command.Substring(13).Trim()) : Notifications();
                    break;
                default:
                    return Usage;
            }

            Settle();
            // a snackbar the command brought shows under the page for its moment
            var shown = string.Concat(Google.Android.Material.Snackbar.Snackbar.Shown.Skip(snackbars).Select(b => $"{Environment.NewLine}(snackbar) {b.Text}"));
            return (result == null ? string.Empty : result + Environment.NewLine) + Screen.Describe() + Dialogs() + shown;
        }

        /// <summary>The commands a user can give.</summary>
        public const string Usage = "commands: tap <text> | type <field> <text> | back | show | menu | wait <text> | bluetooth off|on | unbond"
            + " | permission deny | activity <type> | camera <image file> | push <type> [key=value ...]"
            + " | notification [text] | quit";

        public void Stop()
        {
            ActivityStack.Current?.Finish();
            _application.OnTerminate();
            // the app's windows go with it: popups it left open do not show over the next app started in this process
            if (Mopups.Services.MopupService.Instance.PopupStack.Count > 0)
            {
                Mopups.Services.MopupService.Instance.PopAllAsync(false).Wait();
            }

            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0)
            {
                Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync(false).Wait();
            }

            // its Bluetooth links go with it: an aid it connected is not connected for the next app started in this process
            (CrossBluetoothLE.Current.Adapter as SimulatedAdapter)?.DropAllConnections();
        }

        private static string BackToAndroid()
        {
            var activity = ActivityStack.Current;
            activity?.OnBackPressed();
            return ActivityStack.Current == null ? "(the app was closed)" : null;
        }

        /// <summary>
        /// Waits until the page shows the text (or some seconds pass), so a script runs the same on a loaded machine.
        /// </summary>
        private string WaitFor(string text)
        {
            var waited = System.Diagnostics.Stopwatch.StartNew();
            while (!Screen.Describe().Contains(text, StringComparison.OrdinalIgnoreCase) && waited.Elapsed.TotalSeconds < 30)
            {
                Thread.Sleep(100);
            }

            return waited.Elapsed.TotalSeconds < 30 ? null : $"(not shown: {text})";
        }

        /// <summary>
        /// The user switches Bluetooth in the phone's settings: the one radio is Android's adapter (which broadcasts the
        /// state change) and Plugin.BLE's view of it.
        /// </summary>
        private static string SwitchBluetooth(bool on)
        {
            var adapter = Android.Bluetooth.BluetoothAdapter.DefaultAdapter;
            var switched = on ? adapter.Enable() : adapter.Disable();
            (Plugin.BLE.CrossBluetoothLE.Current as Plugin.BLE.BleImplementation)?.SetState(on ? BluetoothState.On : BluetoothState.Off);
            return switched ? null : $"(Bluetooth is {(on ? "on" : "off")} already)";
        }

        /// <summary>
        /// The user forgets the hearing aids in the phone's Bluetooth settings: Android removes every bond (broadcasting
        /// each), and the simulated aids, which count as bonded while their system is selected, are deselected.
        /// </summary>
        private static string Unbond()
        {
            var adapter = Android.Bluetooth.BluetoothAdapter.DefaultAdapter;
            var removed = adapter.BondedDevices.Count(adapter.RemoveBond);
            var simulation = DRALADEX.Core.App.Container.Resolve<IFakeHearingSystemRepository>(IfUnresolved.ReturnDefault);
            foreach (var system in simulation?.HearingSystems.OfType<SimulatedHearingSystem>().Where(s => s.Entity.IsSelected).ToList() ?? new List<SimulatedHearingSystem>())
            {
                system.DeselectAsync().GetAwaiter().GetResult();
                removed++;
            }

            return removed > 0 ? null : "(nothing bonded)";
        }

        /// <summary>
        /// Activity recognition detects what the user does (a DetectedActivity type: still, walking, running, in_vehicle, …, or its number).
        /// </summary>
        private static string ReportActivity(string type)
        {
            var name = type.Replace("_", string.Empty);
            var field = typeof(DetectedActivity).GetFields().FirstOrDefault(f => f.IsLiteral && f.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (field == null && !int.TryParse(type, out _))
            {
                return "activities: " + string.Join(" | ", typeof(DetectedActivity).GetFields().Where(f => f.IsLiteral).Select(f => f.Name.ToLowerInvariant()));
            }

            ActivityRecognition.Report(field != null ? (int)field.GetValue(null) : int.Parse(type), 100);
            return null;
        }

        /// <summary>
        /// The camera sees the picture in the file (PNG, JPEG, …): one frame goes to the scanner view on the page.
        /// </summary>
        private string Camera(string file)
        {
            using var picture = File.Exists(file) ? SkiaSharp.SKBitmap.Decode(file) : null;
            if (picture == null)
            {
                return $"(no picture: {file})";
            }

            using var frame = picture.Copy(SkiaSharp.SKColorType.Bgra8888);
            return Screen.Camera(new ZXing.RGBLuminanceSource(frame.Bytes, frame.Width, frame.Height, ZXing.RGBLuminanceSource.BitmapFormat.BGRA32));
        }

        /// <summary>
        /// A Firebase data message arrives (its "type" entry and the key=value pairs; a word without "=" goes on the
        /// value before it): Firebase starts the app's service that filters com.google.firebase.MESSAGING_EVENT with it.
        /// </summary>
        private string Push(string message)
        {
            var words = message.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var data = new Dictionary<string, string> { ["type"] = words[0] };
            string key = null;
            foreach (var word in words.Skip(1))
            {
                var equals = word.IndexOf('=');
                if (equals > 0)
                {
                    key = word.Substring(0, equals);
                    data[key] = word.Substring(equals + 1);
                }
                else if (key != null)
                {
                    data[key] += " " + word;
                }
            }

            Firebase.Messaging.FirebaseMessagingService.Deliver(_application, data);
            return null;
        }

        /// <summary>The Android dialogs on screen over the page: title, message and buttons, then each list item on a line.</summary>
        private static string Dialogs() => string.Concat(Dialog.Showing.OfType<AlertDialog>().Select(d =>
            $"{Environment.NewLine}(dialog) {d.Title}: {d.Message} " + string.Join(" ", d.Buttons.Values.Select(b => $"[{b.Text}]"))
            + string.Concat(d.Items.Select(item => $"{Environment.NewLine}(dialog) - {item}"))));

        /// <summary>The user picks the list item, or else presses the button, of that text on the newest Android dialog that has one.</summary>
        private static bool PressDialogButton(string text)
        {
            var dialog = Dialog.Showing.OfType<AlertDialog>().LastOrDefault(d => d.Items.Contains(text) || d.Buttons.Values.Any(b => b.Text == text));
            if (dialog?.Items.Contains(text) == true)
            {
                dialog.Pick(dialog.Items.ToList().IndexOf(text));
            }
            else
            {
                dialog?.Press(dialog.Buttons.First(b => b.Value.Text == text).Key);
            }
            return dialog != null;
        }

        /// <summary>The notification shade: the notifications shown, each with its actions.</summary>
        private static string Notifications() => "notifications:" + string.Concat(NotificationManager.Posted.Values.Select(n =>
            $"{Environment.NewLine}  {n.Title}: {n.Text} " + string.Join(" ", n.Actions.Select(a => $"[{a.Title}]"))));

        /// <summary>
        /// The user taps a notification's action of that text, or else the notification whose title or text holds it (which
        /// opens what it was posted with).
        /// </summary>
        private static string TapNotification(string text)
        {
            var shown = NotificationManager.Posted.Values.ToList();
            var action = shown.SelectMany(n => n.Actions).FirstOrDefault(a => a.Title == text);
            var tapped = action.Intent ?? shown.Where(n => $"{n.Title} {n.Text}".Contains(text, StringComparison.OrdinalIgnoreCase))
                .Select(n => n.ContentIntent ?? n.FullScreenIntent).FirstOrDefault();
            tapped?.Send();
            return tapped == null ? $"(no notification: {text})" : null;
        }

        /// <summary>
        /// Gives the app's background work that a tap started a moment to finish before the screen is read.
        /// </summary>
        private static void Settle() => Thread.Sleep(300);
    }
}
