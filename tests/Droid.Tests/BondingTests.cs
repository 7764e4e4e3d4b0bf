/*
 * Checks native bonding through the classes that BleWrapperAndroidBootstrapper registers. A device
 * in range bonds within its timeout, an address with nothing in range fails when its timeout runs
 * out, and a refused bond ends early.
 */
using System.Threading.Tasks;
using Android.Bluetooth;
using BleWrapper.Core.Services;
using BleWrapper.Droid.Bootstrapper;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Locator.DryIoc;
using Moq;
using Plugin.BLE.Abstractions.Contracts;
using Xunit;

namespace Droid.Tests
{
    public class BondingTests
    {
        private static IDevice AidAt(string address) =>
            Mock.Of<IDevice>(d => d.NativeDevice == BluetoothAdapter.DefaultAdapter.GetRemoteDevice(address));

        /// <summary>The phone's bond-state broadcast reaches the bond receiver and ends the bonding.</summary>
        [Fact]
        public async Task BondStateBroadcastEndsTheBonding()
        {
            _ = new Android.App.Application();
            BasicLocator.Initialize(new DryIocLocatorAdapter(new Container()));
            new BleWrapperAndroidBootstrapper().RegisterClasses(Locator.Current);
            var bonding = Locator.Current.Resolve<INativeBondingService>();
            BluetoothAdapter.DevicesInRange["00:11:22:33:44:55"] = "HI Left";

            Assert.True(await bonding.BondNative(AidAt("00:11:22:33:44:55"), 5000));
            Assert.Equal(Bond.Bonded, BluetoothAdapter.DefaultAdapter.GetRemoteDevice("00:11:22:33:44:55").BondState);
            // No device was put in range at this address; the 200 ms timeout keeps the failing
            // case short.
            Assert.False(await bonding.BondNative(AidAt("00:11:22:33:44:66"), 200));

            // A refused bond (Bonding, then None) ends the bonding at once, not at the timeout.
            var refused = bonding.BondNative(AidAt("00:11:22:33:44:88"), 60000);
            // WhenAny returns the first task to finish, so Same shows that the bonding ended
            // before the 5 second delay.
            Assert.Same(refused, await Task.WhenAny(refused, Task.Delay(5000)));
            Assert.False(await refused);
        }
    }
}
