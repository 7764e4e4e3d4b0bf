using System;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.PairingManager;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Helpers.Handlers
{
    /// <summary>
    /// Checks of the stored hearing system against the phone's bonded devices.
    /// </summary>
    public static class BluetoothAdapterServiceExtensions
    {
        /// <summary>
        /// True when a hearing aid of the stored BLE hearing system (RfAddressLeft/RfAddressRight) is no
        /// longer bonded to the phone, e.g. because the user removed it in the phone's Bluetooth settings.
        /// </summary>
        public static async Task<bool> WereBondedDevicesRemoved(this IBluetoothAdapterService bluetoothAdapterService,
            IFoundationConfigurationManager foundationConfigurationManager)
        {
            if (!foundationConfigurationManager.PairingType.IsBlePairingType() || !await bluetoothAdapterService.IsBluetoothEnabled())
            {
                return false;
            }

            IDiscovery discovery = Locator.Current.CreateInstance<IDiscovery>();
            foreach (string address in new[] { foundationConfigurationManager.RfAddressLeft, foundationConfigurationManager.RfAddressRight })
            {
                if (Guid.TryParse(address, out Guid hearingAidId) && !await discovery.IsAvailableAsync(hearingAidId, CancellationToken.None))
                {
                    Log.Message($"[BluetoothAdapterService] Hearing aid {hearingAidId} was removed from the bonded devices.");
                    return true;
                }
            }

            return false;
        }
    }
}
