/*
 * Public hearing-system helpers. FindPartner picks a partner for one hearing aid from a given
 * collection, and FindKnownHearingSystem resolves a basic hearing system to a BLE one
 * asynchronously. Both are marked Obsolete with false, so callers get a warning, not an error.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace BleWrapper.Core.Utilities
{
	public interface IHearingSystemUtils
    {
        [System.Obsolete("This will be done by IbleDiscovery internally", false)]
        IBleHearingAid FindPartner(IBleHearingAid hearingAid, IEnumerable<IBleHearingAid> currentHearingAids);

        [System.Obsolete("This will be done by IbleDiscovery internally", false)]
        Task<IBleHearingSystem> FindKnownHearingSystem(IBasicHearingSystem<IBasicHearingAid> hearingSystem, CancellationToken cancellationToken);
    }
}
