namespace SignalRClient.Contracts
{
    /// <summary>
    /// Where and as whom the client connects; filled from the push content and the cloud
    /// programmer options.
    /// </summary>
    public class SignalRClientSettings
    {
        /// <summary>
        /// The relay endpoint; the hub is reached at Url/HubName.
        /// </summary>
        public string Url { get; set; }

        public string HubName { get; set; }

        /// <summary>
        /// Sent as bearer token.
        /// </summary>
        public string ConnectionToken { get; set; }

        public string ZentanixTorronixId { get; set; }

        public string PatientAppId { get; set; }

        public string RequestId { get; set; }

        public bool AutoReconnectEnbaled { get; set; }

        /// <summary>
        /// Milliseconds to wait for the connection and the hub's registration answer.
        /// </summary>
        public int SignalRHubConnectionTimeout { get; set; }

        /// <summary>
        /// Milliseconds to wait after a lost connection before connecting again.
        /// </summary>
        public int SignalRReconnectTimeout { get; set; }

        /// <summary>
        /// Milliseconds a hub callback may block the legacy connection before it reports an error;
        /// the ASP.NET Core client has no such limit.
        /// </summary>
        public int HubConnectionDeadlockErrorTimeout { get; set; }
    }
}
