/*
 * Thrown when bonding with a hearing aid fails; the message gives its DeviceInformation name and
 * bracketed address.
 */
using BleWrapper.Core.Services;

namespace BleWrapper.Core.Exceptions
{
    public sealed class HearingAidFailedToBondException : BleWrapperException
    {
        public HearingAidFailedToBondException(IHearingAid hearingAid)
            : base("Hearing Aid " + hearingAid.DeviceInformation.Name + " [" + hearingAid.DeviceInformation.Address + "] failed to bond.")
        {
        }
    }
}
