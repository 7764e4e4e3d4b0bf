/*
 * Exercises the older access path, where a BleWrapper and a HearingAid are built by hand around a
 * Plugin.BLE device and BluetoothLE.Core managers work on top of them. Each test adds a simulated
 * aid to the adapter behind CrossBluetoothLE.Current and gives it characteristics with starting
 * values. It then connects the aid and reads or writes through the wrapper. The fit data test
 * answers the manager's frame requests from a ValueUpdated handler on the advanced characteristic,
 * so the request and reply round trip runs entirely in the simulated device.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.F4bHManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.SoundsManager;
using Plugin.BLE;
using Xunit;

namespace BleStack.Tests
{
    /// <summary>
    /// BleWrapper.Core's older hearing aid (the FAPI debug pages' BleWrapperFactory path): reads fill the aid's information.
    /// </summary>
    [Collection("Ble")]
    public class OlderBleWrapperTests
    {
        [Fact]
        public async Task ReadingEarAndBatteryLevel_FillsSideAndBatteryInformation()
        {
            // The cast needs a SimulatedAdapter behind CrossBluetoothLE.Current; any other adapter
            // throws InvalidCastException here.
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            var device = adapter.AddSimulatedHearingAid("Simulated older right");
            // A stored 1 in this characteristic is what ReadSide is expected to turn into
            // Side.Right.
            device.AddCharacteristic(Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("8b8246c8-0f0c-40bb-b422-3770fa72a864"), new byte[] { 1 });
            // 0x180F and 0x2A19 are the standard Bluetooth battery service and battery level
            // characteristic; the single byte 57 is the level the aid should report.
            device.AddCharacteristic(Guid.Parse("0000180f-0000-1000-8000-00805f9b34fb"), Guid.Parse("00002a19-0000-1000-8000-00805f9b34fb"), new byte[] { 57 });
            await adapter.ConnectToDeviceAsync(device);
            var wrapper = new BleWrapper.Core.Models.BleWrapper(CrossBluetoothLE.Current, BleWrapper.Core.Models.RuntimePlatform.Android, null, new BleWrapper.Core.Options());
            var aid = new BleWrapper.Core.Models.HearingAid(wrapper, device);

            Assert.True(await aid.DeviceInformation.ReadSide(CancellationToken.None));
            // The read returns nothing the test checks; the assertion relies on Read filling
            // BatteryInformation as a side effect.
            await aid.Read(await aid.GetICharacteristic(Characteristics.BatteryServiceBatteryLevel));

            Assert.Equal(BleWrapper.Core.Side.Right, aid.DeviceInformation.Side);
            Assert.Equal(57, aid.BatteryInformation.Level);
        }

        /// <summary>
        /// BluetoothLE.Core's fit data read asks for frames 0 to 4 (0x27 0x09 … frame); frames 0 to 3 carry 19 bytes, frame 4 the last 17
        /// of the 93 (15 six-byte records, then the operation time, least significant byte first).
        /// </summary>
        [Fact]
        public async Task ReadingFitBitData_TakesAllFiveFramesOfTheAid()
        {
            var hiService = Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864");
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            var device = adapter.AddSimulatedHearingAid("Simulated older right with fit data");
            device.AddCharacteristic(hiService, Guid.Parse("8b8246c8-0f0c-40bb-b422-3770fa72a864"), new byte[] { 1 });
            var advanced = device.AddCharacteristic(hiService, Guid.Parse("c8f74ffb-21b2-45b8-87f8-bd49a13eff49"), new byte[5]);
            // Twenty bytes fit one frame reply: the frame number followed by at most 19 data
            // bytes.
            var fb4H = device.AddCharacteristic(hiService, Guid.Parse("c8f73c59-21b2-45b8-87f8-bd49a13eff49"), new byte[20]);
            var fitData = new byte[93];
            fitData[5] = 80; // mean level of the first record
            fitData[90] = 0x10;
            fitData[91] = 0x27;
            fitData[92] = 0x01; // operation time 0x012710
            await advanced.StartUpdatesAsync();
            advanced.ValueUpdated += (o, e) =>
            {
                var request = e.Characteristic.Value;
                // Only five-byte fit data requests get an answer; any other write to the advanced
                // characteristic is left unanswered.
                if (request.Length == 5 && request[0] == 0x27 && request[1] == 0x09)
                {
                    var frame = request[4];
                    // Frame 2 replies with the byte 2 followed by fitData[38..56]. Frame 4 replies
                    // with the byte 4 followed by the last 17 bytes, fitData[76..92], because 4 ×
                    // 19 + 17 = 93.
                    fb4H.SetValue(new[] { frame }.Concat(fitData.Skip(frame * 19).Take(frame == 4 ? 17 : 19)).ToArray());
                }
            };
            await adapter.ConnectToDeviceAsync(device);
            var wrapper = new BleWrapper.Core.Models.BleWrapper(CrossBluetoothLE.Current, BleWrapper.Core.Models.RuntimePlatform.Android, null, new BleWrapper.Core.Options());
            // Selection and ready state are set directly, since no connection flow runs on this
            // aid.
            var aid = new BleWrapper.Core.Models.HearingAid(wrapper, device) { IsSelected = true, ConnectionState = BleWrapper.Core.ConnectionState.ReadyForUse };
            Assert.True(await aid.DeviceInformation.ReadSide(CancellationToken.None));
            var manager = new SystemFb4HManager(new BleWrapper.Core.Models.HearingSystem(right: aid), new Fb4HParser(new AnswerParserUtils()));

            // The read is started without awaiting, so the race on the next line fails the test
            // after 10 seconds rather than hanging if a frame never gets an answer.
            var read = manager.ReadFitBitDataAsync(aid);
            Assert.Same(read, await Task.WhenAny(read, Task.Delay(TimeSpan.FromSeconds(10))));

            var records = await read;
            // 90 of the 93 bytes form the 15 six-byte records; the last three are the operation
            // time.
            Assert.Equal(15, records.Count);
            // The single byte 80 comes back as 80.0, so the mean level is expected unscaled.
            Assert.Equal(80.0, records[0].LevelMean);
            // Only the last record's counter is checked, matching the single operation time stored
            // after the records.
            Assert.Equal(0x012710, records.Last().OperationTimeCounter);
        }

        /// <summary>BluetoothLE.Core's system sounds manager plays a sound by its whole id (0x1D 0x05 … id).</summary>
        [Fact]
        public async Task PlayingLowBatterySound_SendsItsWholeId()
        {
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            var device = adapter.AddSimulatedHearingAid("Simulated older right with sounds");
            device.AddCharacteristic(Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("8b8246c8-0f0c-40bb-b422-3770fa72a864"), new byte[] { 1 });
            var advanced = device.AddCharacteristic(Guid.Parse("8b821572-0f0c-40bb-b422-3770fa72a864"), Guid.Parse("c8f74ffb-21b2-45b8-87f8-bd49a13eff49"), new byte[5]);
            await adapter.ConnectToDeviceAsync(device);
            var wrapper = new BleWrapper.Core.Models.BleWrapper(CrossBluetoothLE.Current, BleWrapper.Core.Models.RuntimePlatform.Android, null, new BleWrapper.Core.Options());
            var aid = new BleWrapper.Core.Models.HearingAid(wrapper, device) { IsSelected = true, ConnectionState = BleWrapper.Core.ConnectionState.ReadyForUse };
            var manager = new SystemSoundsManager(new BleWrapper.Core.Models.HearingSystem(right: aid));

            await manager.PlaySystemSoundAsync(aid, SystemSoundsManager.PlayableSystemSound.LowBatHiPriority);

            // Low battery high priority is expected as id 0x17 in the last byte, with the same
            // 0x1D 0x05 prefix and zero middle bytes as power-off in BleWrapperManagerTests.
            Assert.Equal(new byte[] { 0x1D, 0x05, 0x00, 0x00, 0x17 }, advanced.WrittenValues.Last());
        }
    }
}
