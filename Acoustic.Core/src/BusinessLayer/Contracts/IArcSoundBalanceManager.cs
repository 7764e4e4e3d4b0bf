using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    ///  Manager for set sound balance
    /// </summary>
    public interface IArcSoundBalanceManager
    {
        /// <summary>
        /// Changes sound balance for both instruments
        /// </summary>
        Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, CancellationToken cancellationToken);

        /// <summary>
        /// Changes sound balance for both instruments
        /// </summary>
        Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary>
        /// returns user configuration step size
        /// </summary>
        ValueTask<VolumeControlStepSize> GetSoundBalanceControlStepSizeAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Returns 0, 1 or 2 for wheel, log and linear
        /// </summary>
        ValueTask<byte> GetSoundControlShapeAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if sound control is available for the program
        /// </summary>
        /// <remarks>
        /// The implementation of this should take many things into effect, like cross settings, program features, instrument supported features, etc since some of these might affect on result
        /// </remarks>
        ValueTask<bool> IsSoundControlAvailableAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        /// <summary>
        /// Get volume control maximal position index. Usually it is amount of positions-1 (for e.g. 15).
        /// </summary>
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
    }
}
