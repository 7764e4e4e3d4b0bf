using System.Net.Http;

namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// Gives the platform's message handler for the HTTP client; null means the default handler.
    /// </summary>
    public interface IHttpMessageHandlerService
    {
        HttpMessageHandler GetHttpMessageHandler();
    }
}
