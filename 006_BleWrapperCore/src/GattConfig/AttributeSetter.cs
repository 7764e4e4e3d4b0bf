using System;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.GattConfig
{
    using HiService = BleWrapper.Core.Internals.GattServices.HiService;
    internal class AttributeSetter
    {
        /// <summary>
        /// Returns the aid's active program information only when the characteristic is the
        /// active-program one; otherwise it returns null.
        /// </summary>
        protected internal static object SetAttribute(IBleHearingAid hearingAid, Guid characteristicGuid, IBleCharacteristic characteristic, byte[] data)
        {
            if (characteristic == null) { return null; }

            // Empty data is only logged and still handed to the setter, so the setter must cope
            // with null or empty input.
            if (data == null || data.Length == 0)
            {
                Log.Warning($"Be aware that response/notification ({characteristic.Description}|{characteristicGuid}) was empty.", hearingAid.ToString());
            }

            // Compared by reference against the service's characteristic instance.
            if (characteristic == HiService.ActiveProgramInfo.Characteristic)
            {
                ActiveProgramInfoSetter.Set(hearingAid, characteristicGuid, data);

                return hearingAid.ActiveProgramInformation;
            }
            return null;
        }
    }
}
