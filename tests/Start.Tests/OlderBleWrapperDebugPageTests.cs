using System;
using AndroidHost;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// The FAPI debug pages that act on the hearing system selected in BleWrapper.Core's older BLE wrapper: the debug list's "FAPI FreeStyle
    /// Reworked - WIP" page scans for aids (those that advertise the maker's data and tell who they are) and selects the one tapped.
    /// </summary>
    public class OlderBleWrapperDebugPageTests
    {
        [Fact]
        public void FapiSecurity_OnTheStandInAidTheReworkedPageSelected_AuthenticateStartsWithoutError()
        {
            var phone = Walk.PairedHome();
            try
            {
                DebugPageTests.OpenDebugList(phone);
                phone.Run("tap FAPI FreeStyle Reworked - WIP");
                Walk.Until(phone, "[Start]");
                phone.Run("tap Start");
                Walk.Until(phone, "- FAPI Simulation Left");
                phone.Run("tap FAPI Simulation Left");
                Walk.Until(phone, "[Advanced FreeStyle]");
                Walk.Until(() => phone.Screen.Describe().Contains("- FAPI Security") || phone.Run("back") == null, 10000,
                    () => $"not shown: the debug list{Environment.NewLine}{phone.Screen.Describe()}");

                phone.Run("tap FAPI Security");
                Walk.Until(phone, "[Authenticate Left]");
                // starts the selected aid's FAPI service with the app's security resources (no right aid is selected)
                phone.Run("tap Authenticate Left");
                phone.Run("tap Authenticate Right");
                Assert.Contains("[Authenticate Left]", phone.Screen.Describe());
            }
            finally
            {
                phone.Stop();
            }
        }
    }
}
