using System.Collections.Generic;

namespace Component.Http.Model
{
    /// <summary>
    /// A backend request; built with <see cref="Services.HttpManager.RequestBuilder{TModel}"/>.
    /// </summary>
    public class Request<TModel>
    {
        public string Url { get; set; }

        public string ContentType { get; set; }

        /// <summary>
        /// The body; a GET sends none.
        /// </summary>
        public TModel Model { get; set; }

        public IDictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Bearer token, none when empty.
        /// </summary>
        public string AuthenticationToken { get; set; }

        /// <summary>
        /// 0 waits as long as the HTTP client does.
        /// </summary>
        public int TimeoutInMs { get; set; }
    }
}
