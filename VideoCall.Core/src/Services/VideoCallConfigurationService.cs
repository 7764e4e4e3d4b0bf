/*
 * Loads the video call configuration from a JSON resource embedded in this assembly the first time
 * it is asked for, then keeps it. The property reads the text through the file service and
 * deserializes it with the serialization service.
 */
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    public class VideoCallConfigurationService : IVideoCallConfigurationService
    {
        /// <summary>
        /// A manifest resource name, not a disk path, so it must match the embedded resource's
        /// name.
        /// </summary>
        private const string VideoCallConfigurationFilePath = "VideoCall.Core.Configuration.VideoCallConfiguration.Json";

        private readonly IFileService _fileService;
        private readonly ISerializationService _serializationService;
        private VideoCallConfiguration _videoCallConfiguration;

        public VideoCallConfigurationService(IFileService fileService, ISerializationService serializationService)
        {
            _fileService = fileService;
            _serializationService = serializationService;
        }

        /// <summary>
        /// Only a non-null result is cached. If deserialization yields null, each access reads and
        /// parses the resource again.
        /// </summary>
        public VideoCallConfiguration VideoCallConfiguration => _videoCallConfiguration ?? (_videoCallConfiguration = ReadVideoCallConfiguration());
      
        private VideoCallConfiguration ReadVideoCallConfiguration()
        {
            var videoCallConfigurationAsString = _fileService.ReadFile(VideoCallConfigurationFilePath);
            return _serializationService.DeserializeJsonString<VideoCallConfiguration>(videoCallConfigurationAsString);
        }
    }
}
