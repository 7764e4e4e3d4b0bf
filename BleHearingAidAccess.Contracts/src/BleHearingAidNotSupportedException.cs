/*
 * Signals an unsupported hearing aid; it can be caught as BleHearingAidException.
 */
using System;

namespace BleHearingAidAccess.Contracts
{
    public class BleHearingAidNotSupportedException : BleHearingAidException
    {
        public BleHearingAidNotSupportedException(string message = null, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
