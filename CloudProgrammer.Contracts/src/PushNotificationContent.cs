using System;

namespace CloudProgrammer.Contracts
{
    /// <summary>
    /// Defines the <see cref="PushNotificationContent" />
    /// </summary>
    public class PushNotificationContent
    {
        /// <summary>
        /// Gets or sets the value of the ZentanixTorronixId
        /// </summary>
        public Guid ZentanixTorronixId { get; set; }

        /// <summary>
        /// Gets or sets the value of the PatientAppId
        /// </summary>
        public Guid PatientAppId { get; set; }

        /// <summary>
        /// Gets or sets the value of the ChannelToken
        /// </summary>
        public string ChannelToken { get; set; }

        /// <summary>
        /// Gets or sets the value of the SignalrEndpoint
        /// </summary>
        public string SignalrEndpoint { get; set; }

        /// <summary>
        /// Gets or sets the value of the SignalrHubName
        /// </summary>
        public string SignalrHubName { get; set; }

        /// <summary>
        /// Gets or sets Request ID for mobile APP
        /// </summary>
        public string RequestId { get; set; }

        /// <summary>
        /// Checks if data contains correct values.
        /// </summary>
        /// <returns>True if valid</returns>
        public bool IsValid()
        {
            // Only the three hub connection strings are checked. Null, empty or whitespace-only
            // values fail. The Guids and RequestId are not checked, so empty Guids or a missing
            // RequestId still pass.
            return !string.IsNullOrWhiteSpace(ChannelToken) && !string.IsNullOrWhiteSpace(SignalrHubName) && !string.IsNullOrWhiteSpace(SignalrEndpoint);
        }
    }
}
