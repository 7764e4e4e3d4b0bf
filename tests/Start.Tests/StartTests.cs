using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using AndroidHost;
using Component.Core.Forms.Views;
using DRALADEX.Core.Views.PairingSetup;
using DRALADEX.Core.Views.PairingSetup.BLE;
using WSA.Foundation.Bluetooth.Abstractions;
using Xunit;

namespace Start.Tests
{
    public class StartTests
    {
        /// <summary>
        /// A fresh install: Android creates RTApplication and starts MainActivity, the app loads and its launch manager
        /// shows the first page, the brand choice (nothing is paired yet), whose brand and welcome lead to the setup selection. Tapping the Bluetooth route, past its
        /// notice, reaches the scan, which lists the simulated hearing systems; tapping one pairs it (its configuration read)
        /// and shows the connection success, whose button opens the home screen, where the program list and the volume slider reach the aid.
        /// </summary>
        [Fact]
        public void AFreshInstallReachesTheSetupSelectionAndItsBluetoothRoutePairsASimulatedHearingAidAndOpensTheHomeWhoseProgramAndVolumeReachIt()
        {
            var phone = Walk.FreshInstall();
            try
            {
                var host = Assert.IsType<MauiPageHost>(WaitFor(() => Screen.CurrentPage is MauiPageHost));
                Assert.IsType<SetupSelectionPage>(host.HostedPage);

                phone.Run("tap [TA-Bluetooth]");
                WaitFor(() => Screen.CurrentPage is MauiPageHost { HostedPage: DRALADEX.Core.Notifications.ImageDialogPopupPage });
                phone.Run("tap Ok");
                WaitFor(() => Screen.CurrentPage is DiscoveredDevicesPage && phone.Screen.Describe().Contains("PL75 Simulation"));

                Assert.Contains("- PL75 Simulation", phone.Screen.Describe());

                phone.Run("tap PL75 Simulation");
                var success = WaitFor(() => Screen.CurrentPage is MauiPageHost { HostedPage: ConnectionSuccessPage }, 30000);
                Assert.IsType<ConnectionSuccessPage>(Assert.IsType<MauiPageHost>(success).HostedPage);

                phone.Run("tap ConnectionSuccess_ButtonText");
                WaitFor(() => phone.Screen.Describe().Contains("Program_Universal"), 20000);
                Assert.IsType<FoundationUI.Core.Views.MainDrawer.MainDrawerPage>(Xamarin.Forms.Application.Current.MainPage);

                // the program bar's list switches the paired simulated aids to the third program (id 2)
                var paired = Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic
                    .Resolve<Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider>().BleHearingSystem;
                phone.Run("tap Program_Universal");
                WaitFor(() => phone.Screen.Describe().Contains("- Program3"));
                phone.Run("tap Program3");
                WaitFor(() => paired.Program().GetAsync(WSA.Foundation.Shared.Abstractions.Models.Side.Right).Result == WSA.Foundation.Shared.Abstractions.Models.ProgramId.Program2);
                Assert.Equal(WSA.Foundation.Shared.Abstractions.Models.ProgramId.Program2, paired.Program().GetAsync(WSA.Foundation.Shared.Abstractions.Models.Side.Right).Result);

                // the volume slider (one for both sides: the brand's zoom and relax couple it) dragged to 5 reaches the aid (it starts at 8)
                WaitFor(() => phone.Screen.Describe().Contains("<TA-MainVolume:"));
                phone.Run("type TA-MainVolume 5");
                WaitFor(() => paired.Volume().GetAsync(WSA.Foundation.Shared.Abstractions.Models.Side.Left).Result == 5);
                Assert.Equal(5, paired.Volume().GetAsync(WSA.Foundation.Shared.Abstractions.Models.Side.Left).Result);
            }
            finally
            {
                phone.Stop();
            }
        }

        private static Xamarin.Forms.Page WaitFor(Func<bool> shown, int milliseconds = 5000)
        {
            var waited = Stopwatch.StartNew();
            while (!shown() && waited.ElapsedMilliseconds < milliseconds)
            {
                Thread.Sleep(100);
            }

            return Screen.CurrentPage;
        }
    }
}
