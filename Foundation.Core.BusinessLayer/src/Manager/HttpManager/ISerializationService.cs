using System.Threading.Tasks;

namespace Foundation.Core.BusinessLayer.Manager.HttpManager
{
    /// <summary>
    /// Turns models into JSON and back.
    /// </summary>
    public interface ISerializationService
    {
        /// <param name="indented">True writes the JSON over several indented lines.</param>
        string SerializeJsonString(object model, bool indented = true);

        TModel DeserializeJsonString<TModel>(string json);

        Task<TModel> DeserializeJsonStringAsync<TModel>(string json);
    }
}
