/*
 * Exposes the Bluetooth state of hearing instruments per side. Connection state and battery level
 * are available both as queries and as change events, alongside set-up and clean-up calls and the
 * pairing and side type in use.
 */
using System;
using System.Threading.Tasks;
using VideoCall.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace VideoCall.Core.Services
{
    public interface IVideoCallBleService
    {        
        event Action<BleConnectionState, Side> BleConnectionStateChanged;

        event Action<HiBatteryLevel, Side> HiBatteryLevelChanged;

        PairingType PairingType { get; }

        SideType SideType { get; }

        void SetupVideoCallBleServices();

        void CleanUpVideoCallBleServices();

        /// <summary>
        /// Battery level is fetched asynchronously, while connection state is returned directly.
        /// </summary>
        Task<HiBatteryLevel> GetHiBatteryLevelAsync(Side side);

        BleConnectionState GetBleConnectionState(Side side);
    }
}
