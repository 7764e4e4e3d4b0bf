/*
 * Reports a phone clip as available when any bonded device has the MFi device type. A null
 * bonded-device list gives false.
 */
using BluetoothLE.Core.BusinessLayer.BondedDevices;
using System;

namespace BluetoothLE.Core.BusinessLayer.Manager
{
    [System.ObsoleteAttribute("Do not use anymore", false)]
    public class PhoneClipManager : IPhoneClipManager
    {   
        private readonly IBondingService _bondingService;

        public PhoneClipManager(IBondingService bondingService)
        {
			_bondingService = bondingService;
        }

		public bool IsPhoneClipAvailable()
		{
			      
			var bondedDevices = _bondingService.GetAllBondedDevices();
            if (bondedDevices != null)
            {
                foreach (var bondedDevice in bondedDevices)
                {
                    // Both sides go through `Convert.ToInt32`, so the two enums are compared by
                    // numeric value. The first match returns immediately.
                    if (Convert.ToInt32(bondedDevice.DeviceType) == Convert.ToInt32(Foundation.Core.BusinessLayer.Configuration.EnumDeviceType.DEVICE_TYPE_MFI))
                    {
                        return true;
                    }
                }
            }
                
            return false;
		}

    }
}
