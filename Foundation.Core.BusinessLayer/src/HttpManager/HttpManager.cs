/*
 * Turns request args into HTTP calls through one client. The three public methods all go through
 * SendAsync, which adds headers, serializes any body, applies the timeout and maps every outcome,
 * exceptions included, to an Answer. The public methods copy the Answer into their own result
 * type, and GET also reads the body into the model. After construction, only the shared header
 * dictionary changes, and it is guarded by a lock.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using Newtonsoft.Json;

namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// Sends the backend requests through one shared <see cref="HttpClient"/>. Each request goes to
    /// the absolute address in its arguments; the shared headers set through
    /// <see cref="AddToHeader"/> go with every request.
    /// </summary>
    public class HttpManager : IHttpManager
    {
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Keyed by header name with the default case-sensitive comparer, so names that differ only
        /// in case become two entries.
        /// </summary>
        private readonly Dictionary<string, string> _sharedHeaders = new Dictionary<string, string>();
        /// <summary>
        /// AddToHeader and RemoveFromHeader may run on other threads while AddHeaders enumerates
        /// the dictionary; the lock keeps that enumeration from failing.
        /// </summary>
        private readonly object _headerLock = new object();

        public HttpManager(IHttpMessageHandlerService httpMessageHandlerService = null)
        {
            // A platform that gives no handler gets the default one.
            HttpMessageHandler handler = httpMessageHandlerService?.GetHttpMessageHandler();
            _httpClient = handler == null ? new HttpClient() : new HttpClient(handler);
        }

        public void AddToHeader(ChangeHeaderArgs args)
        {
            lock (_headerLock)
            {
                // The indexer adds or replaces, so adding the same name twice keeps the last
                // value.
                _sharedHeaders[args.Key] = args.Value;
            }
        }

        public void RemoveFromHeader(ChangeHeaderArgs args)
        {
            lock (_headerLock)
            {
                _sharedHeaders.Remove(args.Key);
            }
        }

        public async Task<GetModelResult<TModel>> GetModelAsync<TModel>(GetModelArgs<TModel> args)
        {
            var result = new GetModelResult<TModel>();
            var answer = await SendAsync(HttpMethod.Get, args, null, false).ConfigureAwait(false);
            result.ResultState = answer.State;
            result.Message = answer.Message;
            result.ModelAsJson = answer.Body;
            result.Headers = answer.Headers;

            // Only a 2xx answer with a body is read. Example: a 404 keeps Model at its default and
            // ResultState NotFound, and the error body stays in ModelAsJson.
            if (answer.IsSuccess && !string.IsNullOrEmpty(answer.Body))
            {
                try
                {
                    result.Model = JsonConvert.DeserializeObject<TModel>(answer.Body);
                }
                catch (JsonException e)
                {
                    Log.Exception(e, "HttpManager: answer of " + args.Url + " could not be read");
                    // A body that does not match TModel turns even a 200 into ExceptionOccured,
                    // while ModelAsJson keeps the raw text.
                    result.ResultState = HttpOperationResultState.ExceptionOccured;
                    result.Message = e.Message;
                }
            }

            return result;
        }

        public async Task<PostModelResult> PostModelAsync<TModel>(PostModelArgs<TModel> args)
        {
            var answer = await SendAsync(HttpMethod.Post, args, args.Model, true).ConfigureAwait(false);
            return new PostModelResult {ResultState = answer.State, Message = answer.Message, ModelAsJson = answer.Body, Headers = answer.Headers};
        }

        public async Task<PutModelResult> PutModelAsync<TModel>(PutModelArgs<TModel> args)
        {
            var answer = await SendAsync(HttpMethod.Put, args, args.Model, true).ConfigureAwait(false);
            return new PutModelResult {ResultState = answer.State, Message = answer.Message, ModelAsJson = answer.Body};
        }

        private async Task<Answer> SendAsync<TModel>(HttpMethod method, ModelArgs<TModel> args, object model, bool hasBody)
        {
            // Null args or a null address fail as RequestError before any request is built.
            if (args?.Url == null)
            {
                return new Answer(HttpOperationResultState.RequestError, "No address given for the request.", null);
            }

            using (var request = new HttpRequestMessage(method, args.Url))
            using (var timeout = args.TimeoutInMs > 0 ? new CancellationTokenSource(args.TimeoutInMs) : new CancellationTokenSource())
            {
                AddHeaders(request, args);

                if (hasBody)
                {
                    // The charset is always set to utf-8 to match the StringContent encoding; only
                    // the media type can be chosen.
                    var mediaType = string.IsNullOrEmpty(args.ContentType) ? "application/json" : args.ContentType;
                    // A null model is serialized as the JSON text null, so POST and PUT always
                    // send a body.
                    var content = new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8);
                    content.Headers.ContentType = new MediaTypeHeaderValue(mediaType) {CharSet = "utf-8"};
                    request.Content = content;
                }

                try
                {
                    using (var response = await _httpClient.SendAsync(request, timeout.Token).ConfigureAwait(false))
                    {
                        // The body is read for every status, so failure answers also reach
                        // ModelAsJson.
                        var body = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The numeric status is kept as it is: 404 becomes NotFound, and a code
                        // without a named member, such as 202, still carries 202.
                        var state = (HttpOperationResultState) (int) response.StatusCode;
                        var message = response.IsSuccessStatusCode ? null : response.ReasonPhrase;
                        return new Answer(state, message, body) {IsSuccess = response.IsSuccessStatusCode, Headers = response.Headers};
                    }
                }
                catch (OperationCanceledException e)
                {
                    // Catches both this token's timeout and the client's own timeout, since a
                    // timed-out send surfaces as a cancellation; both become RequestError.
                    Log.Message("HttpManager: request to " + args.Url + " timed out", LogChannels.Error);
                    return new Answer(HttpOperationResultState.RequestError, e.Message, null);
                }
                catch (HttpRequestException e)
                {
                    // Failures without any HTTP answer, such as a refused connection, become
                    // HttpRequestError.
                    Log.Exception(e, "HttpManager: request to " + args.Url + " failed");
                    return new Answer(HttpOperationResultState.HttpRequestError, e.Message, null);
                }
                catch (Exception e)
                {
                    // Everything else becomes ExceptionOccured, so no exception leaves SendAsync
                    // and every caller gets an Answer.
                    Log.Exception(e, "HttpManager: request to " + args.Url + " failed");
                    return new Answer(HttpOperationResultState.ExceptionOccured, e.Message, null);
                }
            }
        }

        /// <summary>
        /// The order matters: shared headers come first, then request headers replace shared ones
        /// of the same name, and the token's Authorization replaces any Authorization entry from
        /// either dictionary.
        /// </summary>
        private void AddHeaders<TModel>(HttpRequestMessage request, ModelArgs<TModel> args)
        {
            lock (_headerLock)
            {
                foreach (var header in _sharedHeaders)
                {
                    // Adds without format checks. The return value is ignored, so a name the
                    // request collection refuses, such as Content-Type, is dropped; a body's type
                    // comes from args.ContentType instead.
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }

            if (args.Headers != null)
            {
                foreach (var header in args.Headers)
                {
                    // A header of the request replaces a shared one of the same name.
                    request.Headers.Remove(header.Key);
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }

            if (!string.IsNullOrEmpty(args.AuthenticationToken?.Token))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue(args.AuthenticationToken.Scheme, args.AuthenticationToken.Token);
            }
        }

        /// <summary>
        /// Carries the outcome from SendAsync to the public methods; IsSuccess is true only for a
        /// 2xx answer, and Headers stays null when no answer came.
        /// </summary>
        private class Answer
        {
            public Answer(HttpOperationResultState state, string message, string body)
            {
                State = state;
                Message = message;
                Body = body;
            }

            public HttpOperationResultState State { get; }

            public string Message { get; }

            public string Body { get; }

            public bool IsSuccess { get; set; }

            public HttpResponseHeaders Headers { get; set; }
        }
    }
}
