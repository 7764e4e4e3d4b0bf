/*
 * Launches the dialer for a given phone number and returns a PhoneCallResult.
 */
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Utilities
{
    public interface IPhoneCallService
    {
        PhoneCallResult LaunchDialer(string phoneNumber);
    }
}
