/*
 * Reduces a list of bonded devices to a BondedAccessories summary by counting TvBox entries and
 * setting the phone clip flag if any PhoneClip entry exists. For example, [TvBox, PhoneClip,
 * TvBox] gives 2 TV boxes and true, and an empty list gives 0 and false.
 */
using System.Collections.Generic;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.Models;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Internals.Manager.BondingTableManager
{
    internal class BondingTableParser : IBondingTableParser
    {
        public BondedAccessories ToBondedAccessories(IList<BondedDevice> bondingTable)
        {
            var hasPhoneClip = false;
            var numberOfTvBoxes = 0;

            // Other device types are skipped; duplicate phone clips still give just true.
            foreach (var bondedDevice in bondingTable)
            {
                if (bondedDevice.Type == BondedDevice.DeviceType.PhoneClip)
                {
                    hasPhoneClip = true;
                }

                if (bondedDevice.Type == BondedDevice.DeviceType.TvBox)
                {
                    numberOfTvBoxes++;
                }
            }

            return new BondedAccessories(numberOfTvBoxes, hasPhoneClip);
        }
    }

}
