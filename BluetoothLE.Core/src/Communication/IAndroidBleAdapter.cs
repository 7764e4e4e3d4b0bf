/*
 * Obsolete Android-side helpers for bonding a Plugin.BLE IDevice, checking its bond state and
 * closing its GATT reference.
 */
using System;
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more")]
    public interface IAndroidBleAdapter
    {
        void CreateBond(IDevice hi);

        bool IsBleDeviceBonded(IDevice hi);

        void CloseGattReference(IDevice device);
    }
}
