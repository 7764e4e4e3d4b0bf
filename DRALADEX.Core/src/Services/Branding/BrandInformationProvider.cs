/*
 * Builds the embedded resource names for the current brand's term table and branding
 * configuration. Both names share one prefix made from the configuration manager's app record and
 * brand display id, so changing either value moves where both files are looked up.
 */
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.Branding
{
    public class BrandInformationProvider : IBrandInformationProvider
    {
        private readonly IConfigurationManager _configurationManager;

        public BrandInformationProvider(IConfigurationManager configurationManager)
        {
            _configurationManager = configurationManager;
        }

        public string GetBrandTermFilePath()
        {
            // The suffix is appended right after the brand segment, giving a name like
            // "…Brands.{Brand}.brandtermtable.all".
            return GetBaseFilePath() +  ".brandtermtable.all";
        }

        public string GetBrandConfigFilePath()
        {
            return GetBaseFilePath() +  ".BrandingConfig.json";
        }
        
        /// <summary>
        /// Builds an embedded resource name from the app record and the brand, for example
        /// DRALADEX.Core.AppRecords.{AppRecord}.Brands.{Brand}.
        /// </summary>
        private string GetBaseFilePath()
        {
            return $"DRALADEX.Core.AppRecords.{_configurationManager.AppRecord}.Brands.{_configurationManager.BrandDisplayId}";
        }
    }
}
