/*
 * Declares the main volume contract. Volume, step size, decoupling and maximal position are read
 * per Side, availability is checked per program, and writes return a bool with or without a
 * ReceiverSide. VolumeChanged carries VolumeChangedArgs.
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
    public interface IBleVolumeManager
    {
        event EventHandler<VolumeChangedArgs> VolumeChanged;

        ValueTask<Volume> GetVolumeAsync(Side side, CancellationToken cancellationToken);
        Task<bool> WriteVolumeAsync(Volume volume, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> WriteVolumeAsync(Volume volume, CancellationToken cancellationToken);
        ValueTask<VolumeControlStepSize> GetVolumeControlStepSizeAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsVolumeDecoupledAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Availability is asked for one program on one Side, with Side before ProgramId, the same
        /// order the tinnitus contract uses.
        /// </summary>
        ValueTask<bool> IsVolumeControlAvailableAsync(Side side, ProgramId programId, CancellationToken cancellationToken);
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
    }
}
