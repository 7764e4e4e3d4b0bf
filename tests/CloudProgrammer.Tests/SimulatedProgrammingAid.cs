using System;
using System.Linq;
using BleHearingAidAccess;
using BluetoothLE.Core.BusinessLayer.Communication;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Device = Plugin.BLE.Android.Device;

namespace CloudProgrammer.Tests
{
    /// <summary>
    /// A simulated hearing aid of the Plugin.BLE stand-in serving BleHearingAidAccess' programming service (Gatt7 layout):
    /// it accepts every control command (answering with its MTU) and answers each data frame with its bytes inverted.
    /// One left in programming mode (the app was ended without stopping it) refuses a second start.
    /// The MTU it answers with can be given.
    /// </summary>
    internal sealed class SimulatedProgrammingAid
    {
        private static readonly Guid BondingServiceId = Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063");
        private static readonly Guid DeviceTypeInputId = Guid.Parse("62dcc92f-59c2-4228-9a11-c85f18773530");

        public Device Device { get; }
        public SimulatedCharacteristic DataTransmit { get; }

        public SimulatedProgrammingAid(bool inProgrammingMode = false, byte mtu = 158)
        {
            Device = ((SimulatedAdapter)CrossBluetoothLE.Current.Adapter).AddSimulatedHearingAid("Simulated left");
            Device.IsBonded = true;
            Device.AddCharacteristic(BondingServiceId, DeviceTypeInputId);
            var service = TaltalinProgrammingService.TaltalinProgrammingServiceGuid;
            var controlTransmit = Device.AddCharacteristic(service, TaltalinProgrammingServiceGatt7.ControlTransmitCharacteristicsUuid);
            var controlResponse = Device.AddCharacteristic(service, TaltalinProgrammingServiceGatt7.ControlsResponseCharacteristUuid);
            DataTransmit = Device.AddCharacteristic(service, TaltalinProgrammingServiceGatt7.DataTransmitCharacteristicsUuid);
            var dataResponse = Device.AddCharacteristic(service, TaltalinProgrammingServiceGatt7.DataResponseCharacteristicsUuid);

            controlTransmit.ValueUpdated += (sender, e) => controlResponse.SetValue(new[]
            {
                (byte)(inProgrammingMode && e.Characteristic.Value[0] == 0x00 ? 0x01 : e.Characteristic.Value[0]), mtu
            });
            DataTransmit.ValueUpdated += (sender, e) =>
            {
                if (e.Characteristic.Value.Length > 0)
                    dataResponse.SetValue(e.Characteristic.Value.Select(b => (byte)~b).ToArray());
            };
            controlTransmit.StartUpdatesAsync().Wait();
            DataTransmit.StartUpdatesAsync().Wait();
        }
    }

    /// <summary>Stand-in for the phone's Android bonding helper (BluetoothLE.Droid.ApplicationLayer reads the native BluetoothDevice, which a simulated aid has not).</summary>
    internal sealed class PhoneBondingAdapter : IAndroidBleAdapter, IAndroidBleAdapterFactory
    {
        public IAndroidBleAdapter Create() => this;
        public void CreateBond(IDevice hi) => ((Device)hi).IsBonded = true;
        public bool IsBleDeviceBonded(IDevice hi) => ((Device)hi).IsBonded;
        public void CloseGattReference(IDevice device) => ((Device)device).CloseGatt();
    }
}
