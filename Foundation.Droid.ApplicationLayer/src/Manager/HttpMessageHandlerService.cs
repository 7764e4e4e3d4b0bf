/*
 * Supplies no custom HTTP handler on Android, because GetHttpMessageHandler returns null to every
 * caller.
 */
using System.Net.Http;
using Foundation.Core.BusinessLayer.HttpManager;

namespace Foundation.Droid.ApplicationLayer.Manager
{
    public class HttpMessageHandlerService : IHttpMessageHandlerService
    {
        public HttpMessageHandler GetHttpMessageHandler()
        {
            return null;
        }
    }
}
