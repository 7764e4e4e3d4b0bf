using Plugin.BLE.Abstractions.Contracts;
using System;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    /// <summary>
    /// BleAdapter exception
    /// </summary>
    [Obsolete("Not used any more")]
    public class BluetoothLeException : Exception
    {
        /// <summary>
        /// base exception
        /// </summary>
        public BluetoothLeException()
        {
        }

        /// <summary>
        /// exceeption with message string
        /// </summary>
        /// <param name="message">a message string of exception
        /// - should be a valid string</param>
        public BluetoothLeException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// exception with underlying exception and message string
        /// </summary>
        /// <param name="messge">message string
        /// - should be a valid string</param>
        /// <param name="exception">Inner exception instance
        /// - should be valid exception instance</param>
        public BluetoothLeException(string messge, Exception exception) :
            base(messge, exception)
        {

        }
    }
}
