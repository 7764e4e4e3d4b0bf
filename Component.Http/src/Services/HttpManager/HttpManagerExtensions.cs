/*
 * Adapts the component's Request and Response models to the app's HTTP manager. Each call copies
 * the request into the manager's argument type through Fill, sends it, and maps the result back.
 * POST and PUT answers with content are deserialized from JSON in Read, while GET takes the
 * manager's typed model directly. PATCH has no manager call of its own and travels as a POST that
 * carries the method-override header.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Http.Model;
using Foundation.Core.BusinessLayer.HttpManager;
using Newtonsoft.Json;

namespace Component.Http.Services.HttpManager
{
    /// <summary>
    /// The component's request/response calls, sent through the app's one <see cref="IHttpManager"/>.
    /// </summary>
    public static class HttpManagerExtensions
    {
        /// <summary>
        /// The HTTP manager sends GET, POST and PUT; a PATCH goes as POST with this header, which
        /// the backend reads as the method.
        /// </summary>
        public const string MethodOverrideHeader = "X-HTTP-Method-Override";

        public static async Task<Response<TContent>> GetAsync<TContent>(this IHttpManager httpManager, Request<TContent> request)
        {
            // Request<TContent> only fixes the model type of the GET arguments; its Model is never
            // copied into them.
            var result = await httpManager.GetModelAsync(Fill(new GetModelArgs<TContent>(), request, null));
            return new Response<TContent> { ResultState = result.ResultState, Message = result.Message, Content = result.Model };
        }

        public static async Task<Response<TContent>> PostAsync<TContent, TModel>(this IHttpManager httpManager, Request<TModel> request)
        {
            var result = await httpManager.PostModelAsync(Fill(new PostModelArgs<TModel> { Model = request.Model }, request, null));
            return Read<TContent>(result.ResultState, result.Message, result.ModelAsJson);
        }

        /// <summary>
        /// Overload for calls whose answer body is ignored; only the state and the message come
        /// back.
        /// </summary>
        public static async Task<Response> PostAsync<TModel>(this IHttpManager httpManager, Request<TModel> request)
        {
            var result = await httpManager.PostModelAsync(Fill(new PostModelArgs<TModel> { Model = request.Model }, request, null));
            return new Response { ResultState = result.ResultState, Message = result.Message };
        }

        public static async Task<Response<TContent>> PutAsync<TContent, TModel>(this IHttpManager httpManager, Request<TModel> request)
        {
            var result = await httpManager.PutModelAsync(Fill(new PutModelArgs<TModel> { Model = request.Model }, request, null));
            return Read<TContent>(result.ResultState, result.Message, result.ModelAsJson);
        }

        public static async Task<Response> PatchAsync<TModel>(this IHttpManager httpManager, Request<TModel> request)
        {
            var result = await httpManager.PostModelAsync(Fill(new PostModelArgs<TModel> { Model = request.Model }, request, "PATCH"));
            return new Response { ResultState = result.ResultState, Message = result.Message };
        }

        /// <summary>
        /// Copies the request into the given arguments. The headers go into a new dictionary, so
        /// adding the override header never changes the caller's Request. A null or empty URL
        /// leaves Url null, and a malformed one makes the Uri constructor throw.
        /// </summary>
        private static TArgs Fill<TArgs, TModel>(TArgs args, Request<TModel> request, string methodOverride)
            where TArgs : ModelArgs<TModel>
        {
            args.Url = string.IsNullOrEmpty(request.Url) ? null : new Uri(request.Url);
            args.ContentType = request.ContentType;
            args.TimeoutInMs = request.TimeoutInMs;
            args.Headers = request.Headers == null ? new Dictionary<string, string>() : new Dictionary<string, string>(request.Headers);
            if (methodOverride != null)
            {
                args.Headers[MethodOverrideHeader] = methodOverride;
            }

            // A null or empty token sets no token object, so the arguments keep whatever token
            // they start with.
            if (!string.IsNullOrEmpty(request.AuthenticationToken))
            {
                args.AuthenticationToken = new AuthenticationToken(request.AuthenticationToken);
            }

            return args;
        }

        /// <summary>
        /// The body is read only from a successful answer; one that cannot be read turns the answer into an error.
        /// </summary>
        private static Response<TContent> Read<TContent>(HttpOperationResultState state, string message, string json)
        {
            var response = new Response<TContent> { ResultState = state, Message = message };
            // Success means a state value in 200..299; e.g. 204 with an empty body keeps Content
            // at its default and stays a success, while the body of a 404 is never read.
            var succeeded = (int)state >= 200 && (int)state < 300;
            if (!succeeded || string.IsNullOrEmpty(json))
            {
                return response;
            }

            try
            {
                response.Content = JsonConvert.DeserializeObject<TContent>(json);
            }
            catch (JsonException e)
            {
                // Only JSON parse failures are caught; the answer then reports an exception state
                // with the parser's message and default Content.
                response.ResultState = HttpOperationResultState.ExceptionOccured;
                response.Message = e.Message;
            }

            return response;
        }
    }
}
