/*
 * Produces a random acoustic address from the current address passed in.
 */
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Contracts
{
    interface IRandomArcAddressProvider
    {
        AcousticAddress GetRandomArcAddress(AcousticAddress currentAcousticAddress);
    }
}
