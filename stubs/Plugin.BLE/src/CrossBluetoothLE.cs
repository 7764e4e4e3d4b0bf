// Stand-in for Plugin.BLE: Plugin.BLE.CrossBluetoothLE, the entry point that hands out the phone's
// radio. Here the radio is a BleImplementation whose adapter serves simulated hearing aids.
using System;
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE
{
    public static class CrossBluetoothLE
    {
        private static readonly Lazy<IBluetoothLE> _implementation = new Lazy<IBluetoothLE>(() => new BleImplementation());

        public static IBluetoothLE Current => _implementation.Value;
    }
}
