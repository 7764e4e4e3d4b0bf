using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Localization;

namespace DRALADEX.Core.Services.SendLogs
{
    /// <summary>
    /// Enables log sending only for the Brivivia brand with German as the current language.
    /// </summary>
    public class SendLogFeatureConfiguration : ISendLogFeatureConfiguration
    {
        private readonly ILocalizationManager _localizationManager;
        private readonly IConfigurationManager _configurationManager;

        public SendLogFeatureConfiguration(ILocalizationManager localizationManager, IConfigurationManager configurationManager)
        {
            _localizationManager = localizationManager;
            _configurationManager = configurationManager;
        }

        public bool IsLogSendingEnabled()
        {
            return BrandIsBrivivia && LanguageIsGerman;
        }

        /// <summary>
        /// The check is made on each read, so a language change takes effect without a restart.
        /// </summary>
        public bool LanguageIsGerman => _localizationManager.GetCurrentCultureInfo().TwoLetterISOLanguageName.Equals("de", StringComparison.InvariantCultureIgnoreCase);

        public bool BrandIsBrivivia => _configurationManager.AppRecord == Component.Branding.Abstractions.Enums.AppRecord.Brivivia;

        /// <summary>
        /// Used to be able to override <see cref="SendLogFeatureConfiguration"/> in e.g. beta tests
        /// </summary>
        public class OffByDefaultConfiguration : ISendLogFeatureConfiguration
        {
            public bool IsLogSendingEnabled()
            {
                return false;
            }
        }
    }
}
