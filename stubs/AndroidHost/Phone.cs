// Stands in for Android, the app's host: creates the app's Application, starts its launcher activity through its lifecycle.
using System;
using System.Linq;
using Plugin.BLE;
using System.IO;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Runtime;
using DRALADEX.Droid;
using DryIoc;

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
                .Select(name => new SimulatedFapiHearingAid(adapter.AddSimulatedHearingAid(name)))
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
            string result;
            switch (parts[0])
            {
                case "tap" when parts.Length > 1:
                    result = Screen.Tap(command.Substring(4).Trim());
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
                default:
                    return "commands: tap <text> | type <field> <text> | back | show | menu | wait <text> | quit";
            }

            Settle();
            return (result == null ? string.Empty : result + Environment.NewLine) + Screen.Describe();
        }

        public void Stop()
        {
            ActivityStack.Current?.Finish();
            _application.OnTerminate();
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
        /// Gives the app's background work that a tap started a moment to finish before the screen is read.
        /// </summary>
        private static void Settle() => Thread.Sleep(300);
    }
}
