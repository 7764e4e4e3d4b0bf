using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Tinnitus control mirrors IArcVolumeManager: same write overloads and the same per-side
    /// queries.
    /// </summary>
    public interface IArcTinnitusManager
    {
        /// <summary>
        /// Writes a tinnitus volume position; the overload below limits it to one receiver side.
        /// </summary>
        Task<bool> WriteTinnitusVolumeAsync(TinnitusVolume tinnitusVolume, CancellationToken cancellationToken);

        /// <summary>
        /// Targets only the given receiver side instead of the default.
        /// </summary>
        Task<bool> WriteTinnitusVolumeAsync(TinnitusVolume tinnitusVolume, CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary> Returns the step size of the tinnitus. This is the factor in dB that increases or decreases the volume. </summary>
        ValueTask<VolumeControlStepSize> GetTinnitusVolumeControlStepSizAsync(Side side, CancellationToken cancellationToken);

        /// <summary> Defines whether the tinnitus is in the same program or slot permanently or if it can be changed (decoupled) </summary>
        ValueTask<bool> IsTinnitusVolumeDecoupledAsync(Side side, CancellationToken cancellationToken);

        /// <summary> Defines whether the volume is adjustable for the specified program </summary>
        ValueTask<bool> IsTinnitusVolumeControlAvailableAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        /// <summary> Returns the maximal volume position of Tinnitus. </summary>
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
    }
}
