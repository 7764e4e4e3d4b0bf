/*
 * Service descriptor holding the alternative ids, any one of which may match a service discovered
 * on the device.
 */
using System;
using BleWrapper.Core.Internals.Contracts;

namespace BleWrapper.Core.Internals.GattAccess
{
    internal class BleService : IBleService
    {
        public BleService(Guid[] ids)
        {
            Ids = ids;
        }

        public Guid[] Ids { get; set; }
    }
}
