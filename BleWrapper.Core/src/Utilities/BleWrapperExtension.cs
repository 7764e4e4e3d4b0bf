using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.Locator;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Utilities
{
    /// <summary>
    /// This file contains the implementations of all extension methods within the BleWrapper plugin.
    /// </summary>
    public static class BleWrapperExtension
    {
        /// <summary>
        /// This calls the registered IHearingSystemUtils through the service locator, so InitBase
        /// must have run first. The bleWrapper argument is never used.
        /// </summary>
        [Obsolete("This extension method has been moved to it's own dedicated type to allow mocking it for corresponding UnitTests. Please use IHearingSystemUtils.FindKnownHearingSystem instead. This extension method will be removed by 02/2021")]
        public static Task<IBleHearingSystem> FindKnownHearingSystem(this IBleWrapper bleWrapper, IBasicHearingSystem<IBasicHearingAid> hearingSystem, CancellationToken cancellationToken) => BasicLocator.CurrentBasic.Resolve<IHearingSystemUtils>().FindKnownHearingSystem(hearingSystem, cancellationToken);
    }


    /// <summary>
    /// This file contains the basic hearing system utilities
    /// </summary>
    public static class HearingSystemUtils
    {
        /// <summary>
        /// Examines the currently list of hearing aids for a matching one being the partner hearing aid of the given one.
        /// </summary>
        /// <param name="hearingAid">The hearing aid the partner device is being searched for.</param>
        /// <param name="currentHearingAids">The list off all currently discovered hearing aids.</param>
        /// <returns>The partner hearing aid.</returns>
        [Obsolete("This will be done by IbleDiscovery internally")]
        public static IBleHearingAid FindPartner(IBleHearingAid hearingAid, System.Collections.Generic.IEnumerable<IBleHearingAid> currentHearingAids)
        {
            // Every failure, including a null list or a device with a null BleDevice, is logged
            // and returns null instead of throwing.
            try
            {
                // Hearing aids that are not internal instances cannot expose their IDs, so they
                // never get a partner.
                if (!(hearingAid is IBleHearingAidInternal bleHearingAid))
                    return null;

                foreach (var device in currentHearingAids)
                {
                    // Non-internal entries in the list are skipped, not treated as errors.
                    if (!(device is IBleHearingAidInternal partner))
                        continue;

                    // A match needs both directions: each device's PartnerId must equal the
                    // other's HiId. The first match found is returned.
                    if (bleHearingAid.BleDevice.PartnerId == partner.BleDevice.HiId &&
                        bleHearingAid.BleDevice.HiId == partner.BleDevice.PartnerId)
                        return device;
                }

                // Reached when the list is empty or no device matches in both directions.
                return null;
            }
            catch (Exception ex)
            {
                Foundation.Core.BusinessLayer.Logger.Log.Exception(ex);
                return null;
            }
        }
    }
}
