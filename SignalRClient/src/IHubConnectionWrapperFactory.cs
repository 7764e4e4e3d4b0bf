namespace SignalRClient
{
    /// <summary>
    /// Lets the client create connections without depending on HubConnection directly.
    /// </summary>
    public interface IHubConnectionWrapperFactory
    {
        /// <summary>
        /// Each call creates a new, unstarted connection.
        /// </summary>
        IHubConnectionWrapper CreateHubConnectionWrapper(string url, string bearerToken, string requestId);
    }
}
