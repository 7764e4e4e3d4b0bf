/*
 * Builds a new, not yet started hub connection for the given URL and wraps it behind
 * IHubConnectionWrapper.
 */
using Microsoft.AspNet.SignalR.Client;

namespace TELVAVEL.CloudProgrammer
{
    internal class HubConnectionWrapperFactory : IHubConnectionWrapperFactory
    {
        public IHubConnectionWrapper CreateHubConnectionWrapper(string url)
        {
            return new HubConnectionWrapper(new HubConnection(url));
        }
    }
}
