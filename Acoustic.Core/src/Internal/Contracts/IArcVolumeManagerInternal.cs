/*
 * Adds to the public volume manager an asynchronous per-side check of whether that side requires
 * being explicitly muted.
 */
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace Acoustic.Core.Internal.Contracts
{
    internal interface IArcVolumeManagerInternal : IArcVolumeManager
    {
        Task<bool> RequiresExplicitlyMutedAsync(Side side, CancellationToken cancellationToken);
    }
}
