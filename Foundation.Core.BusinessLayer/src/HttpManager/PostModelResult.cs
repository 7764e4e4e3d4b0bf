using System.Net.Http.Headers;

namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// Answer of a POST; the body is left as JSON for the caller to read.
    /// </summary>
    public class PostModelResult
    {
        public HttpOperationResultState ResultState { get; set; }

        public string Message { get; set; }

        public string ModelAsJson { get; set; }

        /// <summary>
        /// The headers of the server's answer; null when no answer came.
        /// </summary>
        public HttpResponseHeaders Headers { get; set; }
    }
}
