/*
 * Shared fluent base for request builders. TBuilder is the concrete builder, so every setter
 * returns it and a chain keeps access to the subclass's own methods.
 */
using System;
using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// Fluent builder shared by the request builders; Build returns the arguments as set.
    /// </summary>
    public abstract class ModelArgsBuilder<TArgs, TBuilder, TModel>
        where TArgs : ModelArgs<TModel>, new()
        where TBuilder : ModelArgsBuilder<TArgs, TBuilder, TModel>
    {
        /// <summary>
        /// Created once per builder; every setter writes into it.
        /// </summary>
        protected readonly TArgs _args = new TArgs();

        public TBuilder WithUrl(string url)
        {
            // A null string, or one that Uri cannot parse, throws here rather than when the
            // request is sent.
            _args.Url = new Uri(url);
            return (TBuilder) this;
        }

        public TBuilder WithAuthenticationToken(AuthenticationToken authenticationToken)
        {
            _args.AuthenticationToken = authenticationToken;
            return (TBuilder) this;
        }

        public TBuilder WithContentType(string contentType)
        {
            _args.ContentType = contentType;
            return (TBuilder) this;
        }

        public TBuilder WithTimeout(int timeoutInMs)
        {
            _args.TimeoutInMs = timeoutInMs;
            return (TBuilder) this;
        }

        public TBuilder WithHeaders(IDictionary<string, string> headers)
        {
            _args.Headers = headers;
            return (TBuilder) this;
        }

        /// <summary>
        /// Returns the same object on every call, so setters called after Build also change the
        /// args already handed out.
        /// </summary>
        public TArgs Build()
        {
            return _args;
        }
    }
}
