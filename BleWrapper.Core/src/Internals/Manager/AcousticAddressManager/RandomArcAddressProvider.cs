/*
 * Produces a random acoustic address from 1 to 13 that differs from the current one, using a
 * single Random instance per provider.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.AcousticAddressManager
{
    internal class RandomArcAddressProvider : IRandomArcAddressProvider
    {
        private readonly Random _random = new Random();

        public AcousticAddress GetRandomArcAddress(AcousticAddress currentAcousticAddress)
        {
            if (currentAcousticAddress == null)
            {
                currentAcousticAddress = new AcousticAddress(0);
            }

            int newAcousticAddress;
            do
            {
                // Next(1, 14) excludes its upper bound, giving values 1 to 13. A null current
                // address is treated as 0, which is never drawn, so the first draw is kept.
                newAcousticAddress = _random.Next(1, 14);
            } while (newAcousticAddress == currentAcousticAddress.Address);

            return new AcousticAddress((byte)newAcousticAddress);
        }
    }
}
