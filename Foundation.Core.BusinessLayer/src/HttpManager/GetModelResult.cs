using System.Net.Http.Headers;

namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// Answer of a GET: the state, a message for failures, and the model read from the body
    /// (default when the request failed or the body could not be read).
    /// </summary>
    public class GetModelResult<TModel>
    {
        public HttpOperationResultState ResultState { get; set; }

        public string Message { get; set; }

        public TModel Model { get; set; }

        public string ModelAsJson { get; set; }

        /// <summary>
        /// The headers of the server's answer; null when no answer came.
        /// </summary>
        public HttpResponseHeaders Headers { get; set; }
    }
}
