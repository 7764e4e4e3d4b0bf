/*
 * Loads the current brand's branding configuration. The brand information provider supplies the
 * resource path, the file reader returns its text, and the serialization service turns that JSON
 * into a BrandingConfig. No result is kept, so each call rereads and reparses the file.
 */
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using DRALADEX.Core.Models.Branding;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.Services.Branding
{
    public class BrandingConfigReader : IBrandingConfigReader
    {
        private readonly IBrandInformationProvider _brandInformationProvider;
        private readonly ISerializationService _serializationService;
        private readonly IFileReader _fileReader;

        public BrandingConfigReader(ISerializationService serializationService, IBrandInformationProvider brandInformationProvider, IFileReader fileReader)
        {
            _serializationService = serializationService;
            _brandInformationProvider = brandInformationProvider;
            _fileReader = fileReader;
        }

        public BrandingConfig GetBrandingConfig()
        {
            string json = _fileReader.ReadFile(GetBrandConfigFilePath());
            return _serializationService.DeserializeJsonString<BrandingConfig>(json);
        }

        private string GetBrandConfigFilePath()
        {
            return _brandInformationProvider.GetBrandConfigFilePath();
        }
    }
}
