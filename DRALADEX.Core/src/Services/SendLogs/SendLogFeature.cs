/*
 * Decides whether diagnostic logs may be sent and packages them for sending. Activate consults
 * ISendLogFeatureConfiguration and, when it allows, switches the global EnableLogs configuration
 * on. CanSendLogs combines a branding feature toggle with a brand-and-language check to gate
 * sending at runtime. CreateAttachmentFromLogs reads every stored log entry from ILogRepository
 * and hands them to IAttachmentCreator, which builds the EmailAttachment. The injected services
 * are stored once and only read afterwards.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;

using Microsoft.Maui.ApplicationModel.Communication;

using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Utilities;

using WSA.Foundation.Logger;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;

namespace DRALADEX.Core.Services.SendLogs
{
    public class SendLogFeature : ISendLogFeature
    {
        private readonly ISendLogFeatureConfiguration _configuration;
        private readonly IConfigurationService _configurationService;
        private readonly IAttachmentCreator _attachmentCreator;
        private readonly ILogRepository _logRepository;
        private readonly IBrandingService _brandingService;
        private readonly ILocalizationManager _localizationManager;

        public SendLogFeature(
            ISendLogFeatureConfiguration configuration,
            IConfigurationService configurationService, 
            IAttachmentCreator attachmentCreator,
            ILogRepository logRepository,
            IBrandingService brandingService,
            ILocalizationManager localizationManager)
        {
            _configuration = configuration;
            _configurationService = configurationService;
            _attachmentCreator = attachmentCreator;
            _logRepository = logRepository;
            _brandingService = brandingService;
            _localizationManager = localizationManager;
        }

        public void Activate()
        {
            // Activate can only turn logging on. When the configuration returns false, the
            // existing EnableLogs value is left unchanged.
            if (_configuration.IsLogSendingEnabled())
            {
                EnableLoggingGlobally();
            }
        }

        /// <summary>
        /// All repository entries go into one attachment, with no filtering or size limit here.
        /// </summary>
        public EmailAttachment CreateAttachmentFromLogs()
        {
            IEnumerable<LogMessage> logMessages = _logRepository.GetAllEntries();
            return _attachmentCreator.CreateAttachmentFromLogMessages(logMessages);
        }

        /// <summary>
        /// Logs can be sent when the SendLogs feature switch is on, or when the brand is Brivivia
        /// and the UI language is German, even with the switch off.
        /// </summary>
        public async Task<bool> CanSendLogs()
        {
            // Both branding calls are awaited in sequence, and the second runs even when the
            // toggle is already On.
            var featureStatus = await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.SendLogs);
            var isSendLogsEnabled = featureStatus == FeatureStatus.On;

            var brandInfo = await _brandingService.GetBrandInfo();
            var brandIsBrivivia = (Component.Branding.Abstractions.Enums.AppRecord)brandInfo.AppRecord == Component.Branding.Abstractions.Enums.AppRecord.Brivivia;
            // The comparison uses only the two-letter code, so any German culture such as de-AT or
            // de-CH matches.
            var languageIsGerman = _localizationManager.GetCurrentCultureInfo().TwoLetterISOLanguageName.Equals("de", StringComparison.InvariantCultureIgnoreCase);
            var developmentBrivivia = brandIsBrivivia && languageIsGerman;

            return isSendLogsEnabled || developmentBrivivia;
        }

        private void EnableLoggingGlobally()
        {
            // Writes the shared configuration key, so the effect is global rather than limited to
            // this object.
            _configurationService.SetConfiguration(ConfigurationKeys.EnableLogs, true);
        }
    }
}
