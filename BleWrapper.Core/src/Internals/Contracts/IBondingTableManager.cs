/*
 * Reads the bonding table asynchronously as a list of BondedDevice entries, which is the input
 * type that IBondingTableParser takes.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using static BleWrapper.Core.Internals.GattAccess.CharacteristicAccess;
    using BleWrapper.Core.Internals.Models;

    internal interface IBondingTableManager
    {
        Task<IList<BondedDevice>> ReadBondingTableAsync(CancellationToken cancellationToken);
    }
}
