/*
 * Describes a GATT characteristic by its owning IBleService, a text description and an array of
 * Guids.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System;
    using static BleWrapper.Core.Internals.GattAccess.CharacteristicAccess;
    using Plugin.BLE.Abstractions;
    using Plugin.BLE.Abstractions.Contracts;
    using Plugin.BLE.Abstractions.EventArgs;

    internal interface IBleCharacteristic
    {
        IBleService Service { get; }

        string Description { get; }

        /// <summary>
        /// This is an array and not a single Guid, so one descriptor can carry several ids.
        /// </summary>
        Guid[] Ids { get; }
    }
}
