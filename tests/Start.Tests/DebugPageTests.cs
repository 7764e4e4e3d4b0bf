using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using AndroidHost;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// The BLE and FAPI debug pages the debug list offers (opened by six taps on the volume tab's main-volume label), on the
    /// Plugin.BLE stand-in's simulated FAPI hearing aids.
    /// </summary>
    public class DebugPageTests
    {
        [Fact]
        public void FapiFreestyle_ScanListsTheStandInAids_ConnectsAndReadsWhatItWrote()
        {
            var phone = Walk.PairedHome();
            try
            {
                OpenDebugList(phone);
                OpenFreestyleOnTheLeftAid(phone);

                // the aid keeps what is written to an input (the write shows the value it sent once the session is open) and
                // reads it back next to an input never written
                phone.Run("tap Open");
                phone.Run("type TA-ServiceIdEntry 1");
                phone.Run("type TA-InputIdEntry 2");
                phone.Run("type TA-BitCountEntry 8");
                phone.Run("type TA-ValueEntry 7");
                Walk.Until(() =>
                {
                    phone.Run("tap TA-WriteButton");
                    return Shows(phone, "7");
                });
                phone.Run("type TA-InputIdEntry 2:3");
                phone.Run("type TA-BitCountEntry 8:8");
                phone.Run("tap TA-ReadButton");
                Walk.Until(() => Shows(phone, "7: 0"), 10000, () => phone.Screen.Describe());
                Assert.DoesNotContain("FapiError", phone.Screen.Describe());
            }
            finally
            {
                phone.Stop();
            }
        }

        /// <summary>
        /// Version reads the aid's protocol, firmware and GATT configuration versions in a session of its own.
        /// </summary>
        [Fact]
        public void FapiFreestyle_VersionShowsTheStandInAidsVersions()
        {
            var phone = Walk.PairedHome();
            try
            {
                OpenDebugList(phone);
                OpenFreestyleOnTheLeftAid(phone);
                phone.Run("tap Open");
                phone.Run("tap Version");
                Walk.Until(() => phone.Run("show").Contains("(dialog) Version Info: FAPI protocol version: 1"), 10000, () => phone.Run("show"));
                Assert.Contains($"Firmware: 1.0.0.0{Environment.NewLine}GattConfigVersion: 1 [OK]", phone.Run("show"));
                phone.Run("tap OK");
            }
            finally
            {
                phone.Stop();
            }
        }

        /// <summary>
        /// Pick shows the services as an Android list dialog; picking one fills the service id, Cancel leaves it.
        /// </summary>
        [Fact]
        public void FapiFreestyle_PickFillsTheServiceId()
        {
            var phone = Walk.PairedHome();
            try
            {
                OpenDebugList(phone);
                OpenFreestyleOnTheLeftAid(phone);
                phone.Run("tap Open");
                Assert.Contains($"(dialog) Pick a service:  [Cancel]{Environment.NewLine}(dialog) - EWindScreen (2.0){Environment.NewLine}(dialog) - VersionInfo (2.3)", phone.Run("tap Pick"));
                Assert.Contains("<TA-ServiceIdEntry: 2>", phone.Run("tap VersionInfo (2.3)"));
                phone.Run("tap Pick");
                var cancelled = phone.Run("tap Cancel");
                Assert.Contains("<TA-ServiceIdEntry: 2>", cancelled);
                Assert.DoesNotContain("(dialog)", cancelled);
            }
            finally
            {
                phone.Stop();
            }
        }

        /// <summary>
        /// Help's contact row zips the logs into the app's cache folder and hands the mail app the zip, as the
        /// Android stand-in's system-intents.log in the data folder shows.
        /// </summary>
        [Fact]
        public void ContactUs_ZipsTheLogsInTheDataFolderAndHandsThemToTheMailApp()
        {
            var phone = Walk.PairedHome();
            try
            {
                phone.Run("menu");
                Walk.Until(phone, "- HelpButtonText");
                phone.Run("tap HelpButtonText");
                Walk.Until(phone, "- Help_Contact_Us");
                phone.Run("tap Help_Contact_Us");
                Walk.Until(phone, "[ContactUs_Consent_Popup_NavigateToEmailApp]");
                phone.Run("tap ContactUs_Consent_Popup_NavigateToEmailApp");

                var sent = Path.Combine(Android.StandIn.DataDirectory, "system-intents.log");
                Walk.Until(() => File.Exists(sent) && File.ReadAllText(sent).Contains("act=android.intent.action.SEND"), 10000, () => "no send intent");
                var zip = Directory.GetFiles(Path.Combine(Android.StandIn.DataDirectory, "cache"), "Logs-*.zip").Single();
                Assert.Contains($"android.intent.extra.STREAM={new Uri(zip).AbsoluteUri}", File.ReadAllText(sent));
                using var archive = ZipFile.OpenRead(zip);
                Assert.Contains(archive.Entries, entry => entry.Name == "Logs.log");
            }
            finally
            {
                phone.Stop();
            }
        }

        /// <summary>
        /// The foreground service (started from its debug page, its only caller) shows its ongoing notification.
        /// </summary>
        [Fact]
        public void ForegroundServiceControl_StartShowsTheServicesNotification()
        {
            var phone = Walk.PairedHome();
            try
            {
                OpenDebugList(phone);
                phone.Run("tap Foreground Service Control");
                Walk.Until(phone, "[Start Foreground Service]");
                phone.Run("tap Start Foreground Service");
                Walk.Until(() => phone.Run("notification").Contains("ForegroundService_StatusText"));
                phone.Run("tap Stop Foreground Service");
                Walk.Until(() => !phone.Run("notification").Contains("ForegroundService_StatusText"));
            }
            finally
            {
                phone.Stop();
            }
        }

        private static bool Shows(Phone phone, string line) =>
            phone.Screen.Describe().Split(Environment.NewLine).Contains(line);

        /// <summary>
        /// From the debug list: the FAPI Freestyle page scans (advertised names) and opens its test data page on the left aid.
        /// </summary>
        private static void OpenFreestyleOnTheLeftAid(Phone phone)
        {
            phone.Run("tap FAPI Freestyle");
            Walk.Until(phone, "TA-ScanModeSwitch");
            phone.Run("tap TA-ScanModeSwitch");
            Walk.Until(phone, "- FAPI Simulation Right");
            phone.Run("tap FAPI Simulation Left");
            Walk.Until(phone, "[Freestyle]");
            phone.Run("tap Freestyle");

            Walk.Until(phone, "FAPI Simulation Left");
            Walk.Until(phone, "Connected");
        }

        internal static void OpenDebugList(Phone phone)
        {
            phone.Run("tap Volume");
            Walk.Until(phone, "TA-MainVolumeLabel");
            for (var tap = 0; tap < 6; tap++)
            {
                phone.Run("tap TA-MainVolumeLabel");
            }

            Walk.Until(phone, "- FAPI Freestyle");
        }

        /// <summary>
        /// The simulated system is no hearing system of the BLE wrapper: a read on the FAPI data migration page says so.
        /// </summary>
        [Fact]
        public void FapiDataMigration_ReadWithoutABleHearingSystemSaysNoAidIsAvailable()
        {
            var phone = Walk.PairedHome();
            try
            {
                OpenDebugList(phone);
                phone.Run("tap FAPI Data Migration");
                Walk.Until(phone, "[Read all FAPI Inputs right]");
                phone.Run("tap Read all FAPI Inputs right");
                Walk.Until(phone, "No HearingAid for Right available");
            }
            finally
            {
                phone.Stop();
            }
        }
    }
}
