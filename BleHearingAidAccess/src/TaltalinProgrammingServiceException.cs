using System;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace BleHearingAidAccess
{
    /// <summary>
    /// Represents error occurred in <see cref="TaltalinProgrammingService"/>
    /// </summary>
    public class TaltalinProgrammingServiceException : Exception
    {
        /// <summary>
        /// Represents the error code
        /// </summary>
        public CloudProErrorCode ErrorCode { get; }

        /// <summary>
        /// ctr
        /// </summary>
        /// <param name="errorCode">CloudProErrorCode</param>
        /// <param name="messsage">Message</param>
        public TaltalinProgrammingServiceException(CloudProErrorCode errorCode, string messsage)
            : base(messsage)
        {
            // Callers use this code to tell Bluetooth off, disconnect, timeout and failed command
            // apart.
            ErrorCode = errorCode;
        }

        /// <summary>
        /// ctr
        /// </summary>
        /// <param name="errorCode">CloudProErrorCode</param>
        /// <param name="messsage">Message</param>
        /// <param name="innerException">Inner exception</param>
        public TaltalinProgrammingServiceException(CloudProErrorCode errorCode, string messsage, Exception innerException)
            : base(messsage, innerException)
        {
            ErrorCode = errorCode;
        }
    }
}
