using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig;
using Plugin.BLE;
using Xunit;

namespace BleStack.Tests
{
    /// <summary>
    /// Job 14 through 006's older hearing aid (the FAPI debug pages' BleWrapperFactory path): reads fill the aid's information.
    /// </summary>
    [Collection("Ble")]
    public class OlderBleWrapperTests
    {
        [Fact]
        public async Task ReadingEarAndBatteryLevel_FillsSideAndBatteryInformation()
        {
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            var device = adapter.AddSimulatedHearingAid("Simulated older right");
            device.AddCharacteristic(Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("8b8246c8-0f0c-40bb-b422-3770fa72a864"), new byte[] { 1 });
            device.AddCharacteristic(Guid.Parse("0000180f-0000-1000-8000-00805f9b34fb"), Guid.Parse("00002a19-0000-1000-8000-00805f9b34fb"), new byte[] { 57 });
            await adapter.ConnectToDeviceAsync(device);
            var wrapper = new BleWrapper.Core.Models.BleWrapper(CrossBluetoothLE.Current, BleWrapper.Core.Models.RuntimePlatform.Android, null, new BleWrapper.Core.Options());
            var aid = new BleWrapper.Core.Models.HearingAid(wrapper, device);

            Assert.True(await aid.DeviceInformation.ReadSide(CancellationToken.None));
            await aid.Read(await aid.GetICharacteristic(Characteristics.BatteryServiceBatteryLevel));

            Assert.Equal(BleWrapper.Core.Side.Right, aid.DeviceInformation.Side);
            Assert.Equal(57, aid.BatteryInformation.Level);
        }
    }
}
