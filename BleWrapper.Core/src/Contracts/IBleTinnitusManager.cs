/*
 * Follows the shape of the volume contract for tinnitus volume. It reads and writes
 * TinnitusVolume, reads the step size, the decoupled flag and the maximal position per Side, and
 * checks availability per program. TinnitusVolumeChanged delivers TinnitusVolumeChangedArgs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleTinnitusManager
    {
        event EventHandler<TinnitusVolumeChangedArgs> TinnitusVolumeChanged;

        ValueTask<TinnitusVolume> GetTinnitusVolumeAsync(Side side, CancellationToken cancellationToken);
        Task<bool> WriteTinnitusVolumeAsync(TinnitusVolume tinnitusVolume, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> WriteTinnitusVolumeAsync(TinnitusVolume tinnitusVolume, CancellationToken cancellationToken);
        ValueTask<VolumeControlStepSize> GetTinnitusVolumeControlStepSizeAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsTinnitusVolumeDecoupledAsync(Side side, CancellationToken cancellationToken);

        ValueTask<bool> IsTinnitusVolumeControlAvailableAsync(Side side, ProgramId programId, CancellationToken cancellationToken);
        /// <summary>
        /// The volume, sound balance and streaming contracts declare the same signature, so a class
        /// implementing several of them satisfies all with one public method unless it implements
        /// them explicitly.
        /// </summary>
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
    }
}
