/*
 * Derives a Version asynchronously from a device's list of discovered GATT services.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;

namespace BleWrapper.Core.Internals.Contracts
{
    interface IGattVersionConverter
    {
        Task<Version> ToGattVersion(IReadOnlyList<IService> service);
    }
}
