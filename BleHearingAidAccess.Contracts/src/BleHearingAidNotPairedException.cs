/*
 * Signals an unpaired hearing aid; it can be caught as BleHearingAidException.
 */
using System;

namespace BleHearingAidAccess.Contracts
{
    public class BleHearingAidNotPairedException : BleHearingAidException
    {
        public BleHearingAidNotPairedException(string message = null, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
