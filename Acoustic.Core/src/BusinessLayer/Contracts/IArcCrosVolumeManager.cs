using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Manager for <see cref="CrosVolume"/>
    /// </summary>
    public interface IArcCrosVolumeManager
    {
        /// <summary>
        /// Returns true when cross is available in given side. Server can implement this as "GetStreamConfiguration(side).CrossStreamingEnabled""
        /// </summary>
        ValueTask<bool> IsCrosAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Returns true when cross is available in given side and cross mode is set to Bi-Cros. Returns false when cross mode is set to Cros. Server can implement this as "GetStreamConfiguration(side).CrossStreamingEnabled && GetCrosMode(side) == BiCros"
        /// </summary>
        ValueTask<bool> IsBiCrosAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Write <see cref="CrosVolume"/> level to hearing device
        /// </summary>
        Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, CancellationToken cancellationToken);

        /// <summary>
        /// Write <see cref="CrosVolume"/> level to hearing device
        /// </summary>
        Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary>
        /// Checks if cross volume control is available for the specified side and program id.
        /// The implementation of this should take into account things like, cross and program features,
        /// instrument supported features set, etc since some of these might affect on the result.
        /// </summary>
        ValueTask<bool> IsCrosVolumeControlAvailableAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        /// <summary>
        /// Checks if cross streaming is supported for the specified side and program id.
        /// The implementation of this should take into account things like, cross and program features, instrument supported features set,
        /// etc since some of these might affect on the result.
        /// </summary>
        ValueTask<bool> IsCrosStreamingAvailableAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        /// <summary>
        /// Get cross volume maximal position index. Usually it is the amount of positions-1 (for e.g. 15).
        /// </summary>
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
    }
}
