using System;

namespace BleHearingAidAccess.Contracts
{
    /// <summary>
    /// Base of the errors a hearing aid raises while connecting.
    /// </summary>
    public class BleHearingAidException : Exception
    {
        public BleHearingAidException(string message = null, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
