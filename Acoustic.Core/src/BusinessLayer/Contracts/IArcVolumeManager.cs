using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Volume control for the selected hearing system; the queries take a Side because each aid can
    /// be configured differently.
    /// </summary>
    public interface IArcVolumeManager
    {
        /// <summary>
        /// Writes a volume position; the result reports whether the write went through.
        /// </summary>
        Task<bool> WriteVolumeAsync(Volume volume, CancellationToken cancellationToken);

        /// <summary>
        /// Targets only the given receiver side.
        /// </summary>
        Task<bool> WriteVolumeAsync(Volume volume, CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary> Returns the step size of the volume. This is the factor in dB that increases or decreases the volume. </summary>
        ValueTask<VolumeControlStepSize> GetVolumeControlStepSizeAsync(Side side, CancellationToken cancellationToken);

        /// <summary> Defines whether the volume is in the same program or slot permanently or if it can be changed (decoupled) </summary>
        ValueTask<bool> IsVolumeDecoupledAsync(Side side, CancellationToken cancellationToken);

        /// <summary> Defines whether the volume is adjustable for the specified program </summary>
        ValueTask<bool> IsVolumeControlAvailableAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        /// <summary> Returns the maximal volume position. </summary>
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
    }
}
