/*
 * Adds internal changes to the public discovery result: removing one hearing aid, or replacing one
 * with reference to a set of discovered aids.
 */
using System.Collections.Generic;

namespace BleWrapper.Core.Internals.Contracts
{
    using System.Collections.Generic;
    using BleWrapper.Core.Contracts;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;

    internal interface IDiscoveryResultInternal : IDiscoveryResult
    {
        void Remove(IBleHearingAidInternal hearingAid);

        /// <summary>
        /// The discovered aids come as a HashSet, so the collection passed in holds no duplicates
        /// under the set's equality.
        /// </summary>
        void Replace(IBleHearingAidInternal hearingAid, HashSet<IBleHearingAidInternal> discoveredHearingAids);
    }
}
