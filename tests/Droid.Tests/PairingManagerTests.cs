/*
 * Checks that AndroidPairingManager pairs an aid taken from the phone's paired devices. The BLE
 * adapter, answer parser, BLE pairing manager and configuration are Moq mocks. The device itself
 * is an Android remote device put in range, so its bond-state broadcast passes through the Android
 * receiver. Pairing succeeds and leaves the configuration marking the aid as in RF state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Bluetooth;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.Configuration;
using BluetoothLE.Core.BusinessLayer.PairingManager;
using BluetoothLE.Droid.ApplicationLayer.Communication;
using BluetoothLE.Droid.ApplicationLayer.PairingManager;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Moq;
using Plugin.BLE.Abstractions.Contracts;
using Xunit;

namespace Droid.Tests
{
    public class PairingManagerTests
    {
        /// <summary>Pairing a discovered aid bonds it; the bond-state broadcast reaches BluetoothLE.Droid.ApplicationLayer's receiver and the pairing goes on.</summary>
        [Fact]
        public async Task BondStateBroadcastLetsThePairingManagerConnect()
        {
            AppData.ApplicationContext = new Android.App.Application();
            BluetoothAdapter.DevicesInRange["00:11:22:33:44:77"] = "HI Left";
            // The Id is a new Guid each run, and the name matches the one put in range.
            var aid = Mock.Of<IDevice>(d => d.Id == Guid.NewGuid() && d.Name == "HI Left"
                && d.NativeDevice == BluetoothAdapter.DefaultAdapter.GetRemoteDevice("00:11:22:33:44:77"));
            // The aid as the BLE adapter and the answer parser see it: firmware 6.1, left ear, no partner.
            var ble = new Mock<IBleAdapter>();
            ble.Setup(b => b.GetPairedDevicesAndroid()).Returns(new List<IDevice> { aid });
            ble.Setup(b => b.ConnectWithTimeout(aid, It.IsAny<int>(), false, It.IsAny<int>())).ReturnsAsync(true);
            var parser = new Mock<IBleAnswerParser>();
            parser.Setup(p => p.Parse("00002A26-0000-1000-8000-00805F9B34FB", It.IsAny<byte[]>())).Returns("6.1.0");
            parser.Setup(p => p.Parse(TaltalinHiService.Ear, It.IsAny<byte[]>())).Returns(0);
            parser.Setup(p => p.Parse(TaltalinHiService.HiId, It.IsAny<byte[]>())).Returns("HI-1");
            parser.Setup(p => p.Parse(TaltalinHiService.PartnerHiId, It.IsAny<byte[]>())).Returns("");
            // SetupAllProperties makes the mock keep property values, so IsHiInRfState read at the
            // end is the value the manager set.
            var configuration = new Mock<IFoundationConfigurationManager>().SetupAllProperties();
            var blePairing = new Mock<IBlePairingManager>();
            blePairing.Setup(p => p.Pair(new List<IDevice> { aid })).ReturnsAsync(EnumBlePairingStatus.PairingSuccess);
            var manager = new AndroidPairingManager(ble.Object, new AndroidBleAdapter(), configuration.Object, parser.Object,
                blePairing.Object, new PairedHis(), null);

            // With scanning off, exactly one discovered device is expected: the aid returned by
            // GetPairedDevicesAndroid.
            Assert.Single(await manager.GetDiscoveredDevices(isScanningRequired: false));
            // Pair takes an index into the discovered list, and index 0 is the aid.
            Assert.Equal(EnumBlePairingStatus.PairingSuccess, await manager.Pair(0));

            Assert.True(configuration.Object.IsHiInRfState);
        }
    }
}
