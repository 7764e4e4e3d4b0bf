using System;
using System.Threading.Tasks;
using Component.AudioVideoCall.Services.ApplicationContext;

namespace Component.CloudProMobile.SignalRClient.Services
{
    /// <summary>
    /// Listens on the professional's message relay for remote fitting requests.
    /// </summary>
    public interface IRFRequestTriggerService
    {
        /// <summary>
        /// Connects to the relay hub; each remote fitting request it sends is handed to onRequest.
        /// </summary>
        Task Connect(string torronixId, string relayUrl, string channelToken, string hubName, Action<RemoteFittingRequest> onRequest);

        void Disconnect();
    }
}
