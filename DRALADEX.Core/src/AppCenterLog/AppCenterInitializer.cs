using System;
using System.Threading.Tasks;
using DRALADEX.Core.Services.DBManager;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace DRALADEX.Core.AppCenterLog
{
    /// <summary>
    /// Starts App Center with the app secret of the DRALADEX_APPCENTER_SECRET setting; without a
    /// secret App Center is not started. The install id is made once and kept in the app database.
    /// </summary>
    public class AppCenterInitializer : IAppCenterInitializer
    {
        public const string AppSecretSetting = "DRALADEX_APPCENTER_SECRET";
        private const string InstallIdKey = "AppCenterInstallId";

        private readonly IDraladexDatabaseService _draladexDatabaseService;

        public AppCenterInitializer(IDraladexDatabaseService draladexDatabaseService)
        {
            _draladexDatabaseService = draladexDatabaseService;
        }

        public void StartAppCenter()
        {
            var appSecret = Environment.GetEnvironmentVariable(AppSecretSetting);
            if (string.IsNullOrEmpty(appSecret))
            {
                return;
            }

            Microsoft.AppCenter.AppCenter.Start(appSecret, typeof(Analytics), typeof(Crashes));
        }

        public async Task<Guid?> GetInstallIdAsync()
        {
            var installId = await _draladexDatabaseService.GetConfigurationValueAsync<Guid?>(InstallIdKey);
            if (installId == null)
            {
                installId = Guid.NewGuid();
                await _draladexDatabaseService.SetConfigurationValueAsync(InstallIdKey, installId);
            }

            return installId;
        }
    }
}
