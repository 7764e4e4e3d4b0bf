using System.Threading.Tasks;

namespace DRALADEX.Core.Services.OfflineLessons
{
    /// <summary>
    /// Reads the model object from Json file
    /// </summary>
    public interface IJsonParser
    {
        /// <summary>
        /// Reads the model object from json file. If the file not exists it creates one and save 
        /// the file to created path.
        /// </summary>
        /// <typeparam name="TModel">Desired model object</typeparam>
        /// <param name="jsonPath">Json file name</param>
        Task<TModel> GetModelObjectAsync<TModel>(string jsonPath);
    }
}
