/*
 * Covers the sound balance control. It reads and writes SoundBalance, reads the step size, shape
 * and maximal position per Side, and checks availability per program. GetSoundControlShapeAsync
 * returns a raw byte, the same type IActiveProgramInfoProtocol.ToSoundBalance takes as its
 * soundControlShape argument.
 */
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleSoundBalanceManager
    {
        event EventHandler<SoundBalanceChangedArgs> SoundBalanceChanged;

        ValueTask<SoundBalance> GetSoundBalanceAsync(Side side, CancellationToken cancellationToken);
        Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, CancellationToken cancellationToken);

        /// <summary>
        /// The step size is a VolumeControlStepSize, the same type the volume and tinnitus
        /// contracts return for their step sizes.
        /// </summary>
        ValueTask<VolumeControlStepSize> GetSoundBalanceControlStepSizeAsync(Side side, CancellationToken cancellationToken);

        // SoundControlShape
        ValueTask<byte> GetSoundControlShapeAsync(Side side, CancellationToken cancellationToken);

        // SoundControlAvailable
        ValueTask<bool> IsSoundControlAvailableAsync(ProgramId programId, Side side, CancellationToken cancellationToken);

        // Miscellaneous
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
    }
}
