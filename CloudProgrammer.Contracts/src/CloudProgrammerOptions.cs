using System;
using System.Text;

namespace CloudProgrammer.Contracts
{
    public class CloudProgrammerOptions
    {
        /// <summary>
        /// UTF-16 stores each of the three characters in 2 bytes, so the default is 6 bytes and
        /// meets the length rule the setter enforces.
        /// </summary>
        private byte[] _programmerId = Encoding.Unicode.GetBytes("666");

        public byte[] ProgrammerId
        {
            get
            {
                return _programmerId;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("ProgrammerId");
                }
                // Only an exact 6-byte length is accepted. Both shorter and longer arrays throw,
                // and the previous value is kept.
                if (value.Length != 6)
                {
                    throw new ArgumentException("Programmer Id length must be 6 bytes");
                }
                // The caller's array is stored as given, and the getter returns that same
                // instance. Later changes to its bytes therefore change the programmer id without
                // passing this check.
                _programmerId = value;
            }
        }

        /// <summary>
        /// Gets or sets the boolean property signalRAutoReconnectEnabled
        /// </summary>
        public bool SignalRAutoReconnectEnabled { get; set; } = true;

        /// <summary>
        /// Gets or sets the int property signalRReconnectTimeout
        /// </summary>
        public int SignalRReconnectTimeout { get; set; } = 2000;

        /// <summary>
        /// Gets or sets the timeout of the hub connection
        /// </summary>
        public int SignalRHubConnectionTimeout { get; set; } = 8000;

        /// <summary>
        /// Gets or sets the connection timeout for a bluetooth connection
        /// </summary>
        public int BluetoothConnectionTimeout { get; set; } = 5000;

        /// <summary>
        /// Gets or sets the retry- timeout count for connecting and initialization to a device
        /// </summary>
        public int HearingAidConnectAndInitRetryCount { get; set; } = 6;

        /// <summary>
        /// Gets or sets the timeout for preventing infinite tasks on the HubConnection
        /// </summary>
        public int HubConnectionDeadlockErrorTimeout { get; set; } = 350000;

        /// <summary>
        /// Gets or sets the seconds without any hub message after which the hub connection is closed
        /// </summary>
        public int HubConnectionCloseOnIncactivityTimeoutSec { get; set; } = 300;
    }
}
