/*
 * Fluent builder for Request: each With call sets one field on a single Request and returns the
 * same builder. Build hands out that same instance rather than a copy, so a With call made after
 * Build still changes the request that was built.
 */
using System.Collections.Generic;
using Component.Http.Model;

namespace Component.Http.Services.HttpManager
{
    public class RequestBuilder<TModel>
    {
        private readonly Request<TModel> _request = new Request<TModel>();

        public RequestBuilder<TModel> WithUrl(string url)
        {
            _request.Url = url;
            return this;
        }

        public RequestBuilder<TModel> WithContentType(string contentType)
        {
            _request.ContentType = contentType;
            return this;
        }

        public RequestBuilder<TModel> WithModel(TModel model)
        {
            _request.Model = model;
            return this;
        }

        /// <summary>
        /// Adds to the headers given before; a later value replaces an earlier one of the same name.
        /// </summary>
        public RequestBuilder<TModel> WithHeaders(IDictionary<string, string> headers)
        {
            if (headers == null)
            {
                return this;
            }

            // Headers start null and are created by the first call with a non-null dictionary; a
            // null argument leaves them as they are.
            _request.Headers = _request.Headers ?? new Dictionary<string, string>();
            foreach (var header in headers)
            {
                _request.Headers[header.Key] = header.Value;
            }

            return this;
        }

        public RequestBuilder<TModel> WithAuthenticationToken(string authenticationToken)
        {
            _request.AuthenticationToken = authenticationToken;
            return this;
        }

        public RequestBuilder<TModel> WithTimeout(int timeoutInMs)
        {
            _request.TimeoutInMs = timeoutInMs;
            return this;
        }

        public Request<TModel> Build() => _request;
    }
}
