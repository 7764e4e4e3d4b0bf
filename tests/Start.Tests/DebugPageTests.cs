using System;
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
                phone.Run("tap FAPI Freestyle");
                Walk.Until(phone, "TA-ScanModeSwitch");
                phone.Run("tap TA-ScanModeSwitch");
                Walk.Until(phone, "- FAPI Simulation Right");
                phone.Run("tap FAPI Simulation Left");
                Walk.Until(phone, "[Freestyle]");
                phone.Run("tap Freestyle");

                Walk.Until(phone, "FAPI Simulation Left");
                Walk.Until(phone, "Connected");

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
        /// Job 10: the foreground service (started from its debug page, its only caller) shows its ongoing notification.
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
    }
}
