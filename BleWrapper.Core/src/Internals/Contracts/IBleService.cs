/*
 * Identifies a GATT service by an array of Guids.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System;
    using Plugin.BLE.Abstractions.Contracts;

    internal interface IBleService
    {
        Guid[] Ids { get; }
    }
}
