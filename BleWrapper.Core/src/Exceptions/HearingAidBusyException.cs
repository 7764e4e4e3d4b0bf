/*
 * Thrown when a hearing aid is busy; the message names it by DeviceInformation name and address.
 */
using BleWrapper.Core.Services;

namespace BleWrapper.Core.Exceptions
{
    public sealed class HearingAidBusyException : BleWrapperException
    {
        public HearingAidBusyException(IHearingAid hearingAid)
            : base("Hearing Aid " + hearingAid.DeviceInformation.Name + " [" + hearingAid.DeviceInformation.Address + "] is currently busy.")
        {
        }
    }
}
