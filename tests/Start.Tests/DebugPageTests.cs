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
        public void FapiFreestyle_ScanListsTheStandInAids_AndConnectsToOne()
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
            }
            finally
            {
                phone.Stop();
            }
        }

        private static void OpenDebugList(Phone phone)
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
