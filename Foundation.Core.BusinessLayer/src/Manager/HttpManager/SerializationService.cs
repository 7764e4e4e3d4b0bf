/*
 * Wraps JsonConvert with its default settings; the async read only moves the synchronous read onto
 * a thread-pool thread.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Foundation.Core.BusinessLayer.Manager.HttpManager
{
    /// <summary>
    /// JSON through Newtonsoft.Json; reading throws on malformed JSON.
    /// </summary>
    public class SerializationService : ISerializationService
    {
        public string SerializeJsonString(object model, bool indented = true)
        {
            // indented defaults to true, so callers pass false for compact single-line output.
            return JsonConvert.SerializeObject(model, indented ? Formatting.Indented : Formatting.None);
        }

        public TModel DeserializeJsonString<TModel>(string json)
        {
            return JsonConvert.DeserializeObject<TModel>(json);
        }

        public Task<TModel> DeserializeJsonStringAsync<TModel>(string json)
        {
            // An exception from malformed JSON surfaces when the returned task is awaited, not at
            // this call.
            return Task.Run(() => DeserializeJsonString<TModel>(json));
        }
    }
}
