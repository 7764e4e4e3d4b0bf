/*
 * Converts the BondedDevice list from IBondingTableManager into a single BondedAccessories value.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System.Collections.Generic;
    using BleWrapper.Core.Internals.Models;
    using BleWrapper.Core.Models;

    internal interface IBondingTableParser
    {
        BondedAccessories ToBondedAccessories(IList<BondedDevice> bondingTable);
    }
}
