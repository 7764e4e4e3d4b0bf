/*
 * Thrown when an operation needs a selected hearing aid; the message gives its name and bracketed
 * address.
 */
using BleWrapper.Core.Services;

namespace BleWrapper.Core.Exceptions
{
    public sealed class HearingAidNotSelectedException : BleWrapperException
    {
        public HearingAidNotSelectedException(IHearingAid hearingAid)
            : base("Hearing Aid " + hearingAid.DeviceInformation.Name + " [" + hearingAid.DeviceInformation.Address + "] is not selected.")
        {
        }
    }
}
