using System.Globalization;
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.AppCenterLog;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.Bootstrapper
{
    /// <summary>
    /// The start-up steps the bootstrapper and the push-notification processors run before the UI:
    /// the text culture, the log channel the stored log switch chose, the backend environment and the
    /// log encryption flag.
    /// </summary>
    public class InitializationHelper : IInitializationHelper
    {
        private readonly IConfigurationService _configurationService;
        private readonly IBackendUrlService _backendUrlService;
        private readonly IAppCenterInitializer _appCenterInitializer;

        public InitializationHelper(IConfigurationService configurationService, IBackendUrlService backendUrlService,
            IAppCenterInitializer appCenterInitializer)
        {
            _appCenterInitializer = appCenterInitializer;
            _configurationService = configurationService;
            _backendUrlService = backendUrlService;
        }

        /// <summary>
        /// The app texts follow the device's UI culture.
        /// </summary>
        public Task SetLocalization()
        {
            AppResources.Culture = CultureInfo.CurrentUICulture;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Alpha builds always log to console and file; other builds only when the log switch stored
        /// EnableLogs, as the log switch page initializes the log.
        /// </summary>
        public async Task<LogChannels> GetLogChannel()
        {
            if (ElviRioData.IsAlphaBuild || await _configurationService.GetConfiguration<bool>(ConfigurationKeys.EnableLogs))
            {
                return LogChannels.Console | LogChannels.File;
            }

            return LogChannels.None;
        }

        /// <summary>
        /// The backend starts on the production environment; the environment switch debug page changes it.
        /// </summary>
        public Task SetDefaultEnvironment()
        {
            _backendUrlService.Environment = Component.Contracts.Models.Environment.Production;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Logs are encrypted unless the log switch enabled them, as the log switch page stores it.
        /// </summary>
        public void InitializeLogEncryption()
        {
            bool areLogsEnabled = _configurationService.GetConfiguration<bool>(ConfigurationKeys.EnableLogs).GetAwaiter().GetResult();
            _configurationService.SetConfiguration(ConfigurationKeys.AreLogsEncrypted, !areLogsEnabled).GetAwaiter().GetResult();
        }

        /// <summary>
        /// A push that wakes the app starts App Center as the app's start does.
        /// </summary>
        public void StartAppCenter()
        {
            _appCenterInitializer.StartAppCenter();
        }
    }
}
