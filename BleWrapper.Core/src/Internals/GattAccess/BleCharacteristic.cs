/*
 * Immutable descriptor of one GATT characteristic: a description used in logs and exceptions, the
 * alternative ids it may appear under, and the service descriptor that owns it.
 */
using System;
using BleWrapper.Core.Internals.Contracts;

namespace BleWrapper.Core.Internals.GattAccess
{
    internal class BleCharacteristic : IBleCharacteristic
    {
        public BleCharacteristic(string description, Guid[] ids, IBleService service)
        {
            Description = description;
            Ids = ids;
            Service = service;
        }

        public string Description { get; }

        public Guid[] Ids { get; }

        public IBleService Service { get; }
    }
}
