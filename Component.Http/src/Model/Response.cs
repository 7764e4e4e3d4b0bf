using System.Net.Http.Headers;
using Foundation.Core.BusinessLayer.HttpManager;

namespace Component.Http.Model
{
    public class Response
    {
        public HttpOperationResultState ResultState { get; set; }

        /// <summary>
        /// Why the request failed; null on success.
        /// </summary>
        public string Message { get; set; }

        public HttpResponseHeaders Headers { get; set; }
    }
}
