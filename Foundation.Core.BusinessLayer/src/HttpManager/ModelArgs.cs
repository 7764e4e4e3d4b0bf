using System;
using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// What every request carries: the absolute address, token, content type, timeout and extra
    /// headers.
    /// </summary>
    public abstract class ModelArgs<TModel>
    {
        public Uri Url { get; set; }

        public AuthenticationToken AuthenticationToken { get; set; }

        public string ContentType { get; set; }

        /// <summary>
        /// Zero or less keeps the client's default timeout.
        /// </summary>
        public int TimeoutInMs { get; set; }

        public IDictionary<string, string> Headers { get; set; }
    }
}
