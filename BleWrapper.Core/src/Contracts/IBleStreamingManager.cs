/*
 * Controls streaming. It reads the bonded streaming devices, the current source and the streaming
 * volume per Side, and checks whether TV box or phone clip streaming is active. It writes a
 * device's State or the streaming volume, each with and without a ReceiverSide. Three events
 * report changes to source, volume and device availability. Availability uses
 * BondedAccessoriesChangeArgs, matching the BondedAccessories type that the device list read
 * returns.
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
    public interface IBleStreamingManager
    {
        // StreamingSourceChanged
        event EventHandler<StreamingSourceChangedArgs> StreamingSourceChanged;

        // StreamingVolumeChanged
        event EventHandler<StreamingVolumeChangedArgs> StreamingVolumeChanged;

        // StreamingDeviceAvailabilityChanged
        event EventHandler<BondedAccessoriesChangeArgs> StreamingDeviceAvailabilityChanged;

        // BondedAccessories
        ValueTask<BondedAccessories> GetAvailableStreamingDevicesAsync(Side side, CancellationToken cancellationToken);

        ValueTask<StreamingSource> GetStreamingSourceAsync(Side side, CancellationToken cancellationToken);
        ValueTask<StreamingVolume> GetStreamingVolumeAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsTvBoxStreamingAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsPhoneClipStreamingAsync(Side side, CancellationToken cancellationToken);
        /// <summary>
        /// The device and its target State travel together, so each call sets the state of one
        /// StreamingDevice, and the bool reports whether that write succeeded.
        /// </summary>
        Task<bool> WriteStreamingDeviceStateAsync(StreamingDevice streamingDevice, State state, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> WriteStreamingDeviceStateAsync(StreamingDevice streamingDevice, State state, CancellationToken cancellationToken);
        Task<bool> WriteStreamingVolumeAsync(StreamingVolume streamingVolume, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> WriteStreamingVolumeAsync(StreamingVolume streamingVolume, CancellationToken cancellationToken);

        // Misc
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
    }
}
