/*
 * Reads a file's text synchronously through the file reader, then deserializes it asynchronously
 * into the requested model type.
 */
using System.Threading.Tasks;
using DRALADEX.Core.Services.Utilities;
using Foundation.Core.BusinessLayer.Manager.HttpManager;

namespace DRALADEX.Core.Services.OfflineLessons
{
    public class FileJsonParser : IJsonParser
    {
        private readonly ISerializationService _serializationService;
        private readonly IFileReader _fileReader;
        
        public FileJsonParser(ISerializationService serializationService, IFileReader fileReader )
        {
            _serializationService = serializationService;
            _fileReader = fileReader;
        }
        
        public async Task<TModel> GetModelObjectAsync<TModel>(string jsonPath)
        {
            string stringResult = _fileReader.ReadFile(jsonPath);
        
            // ConfigureAwait(false) lets the continuation resume off the caller's synchronization
            // context, such as on a thread-pool thread.
            return await _serializationService.DeserializeJsonStringAsync<TModel>(stringResult).ConfigureAwait(false);
        }
    }
}
