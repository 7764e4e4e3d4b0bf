/*
 * Asks a version-check server whether the running app version should show an alert or be locked,
 * and stores the answer in the foundation configuration. PerformVersionCheck builds a request from
 * the backend URL, a constant password, the lowercased app record, the current version and the
 * language code. It awaits the version check manager with that request, then copies the alert and
 * lock flags and the message title and text into the foundation configuration manager. A null
 * response is only logged, so whatever those four values held before stays in place.
 */
using Microsoft.Extensions.Logging;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Tracking;

namespace DRALADEX.Core.Services.Managers;

public class AppVersionControlManager : IAppVersionControlManager
{
    private const string AppVersionControlServerPassword = "<app-version-control-password>";
	/// <summary>
	/// Sent as the request's AppType and also written into the log line of each check.
	/// </summary>
	private const string AppName = "rcapps_draladex";
    private readonly IVersionTrackingService _versionTracking;		
    private readonly IBackendUrlService _backendUrlService;
    private readonly IConfigurationManager _configurationManager;
    private readonly IFoundationConfigurationManager       _foundationConfigurationManager;
    private readonly ILocalizationManager  _localizationManager;
    private readonly IVersionCheckManager  _versionCheckManager;
    private readonly ILogger<AppVersionControlManager>     _logger;

    public AppVersionControlManager(IVersionCheckManager versionCheckManager, 
                                    IConfigurationManager configurationManager,
                                    IFoundationConfigurationManager foundationConfigurationManager,
                                    IVersionTrackingService versionTracking,
                                    ILocalizationManager localizationManager,
                                    IBackendUrlService backendUrlService,
                                    ILogger<AppVersionControlManager> logger)
    {
        _versionCheckManager = versionCheckManager;
        _configurationManager = configurationManager;
        _foundationConfigurationManager = foundationConfigurationManager;
        _versionTracking = versionTracking;	
        _localizationManager = localizationManager;	
        _backendUrlService = backendUrlService;	
        _logger              = logger;
    }

    public async Task PerformVersionCheck()
    {
        _logger.LogInformation("PerformVersionCheck: {AppName} - {AppVersionCheckUrl}", AppName, _backendUrlService.AppVersionCheckUrl);
        // The request is built at call time, so a language or version change made before this call
        // is what the server sees.
        var versionCheckResponse = await _versionCheckManager.PerformVersionStatusCheck(GetVersionCheckInfo());
        SetVersionCheckResult(versionCheckResponse);
    }
    
    private VersionCheckInfo GetVersionCheckInfo()
    {
        return new VersionCheckInfo
        {
            ServerUrl  = _backendUrlService.AppVersionCheckUrl,
            Password   = AppVersionControlServerPassword,
            AppBrand   = _configurationManager.AppRecord.ToString().ToLower(),  
            AppType    = AppName,
            AppVersion = _versionTracking.CurrentVersion,
            AppLanguage = _localizationManager.GetCurrentLanguageCode()
        };
    }

    private void SetVersionCheckResult(VersionCheckResponse versionCheckResponse)
    {
        // Returning here skips every assignment below, leaving the previous alert, lock and
        // message values active.
        if (versionCheckResponse == null)
        {
            _logger.LogError("VersionCheckResponse is null");
            return;
        }    
            
        _logger.LogInformation("VersionCheckResponse. Alert: {IsAlert}, Locked: {IsLock}", versionCheckResponse.isalert, versionCheckResponse.islock);
        // All four values are overwritten from the same response, so the title and text always
        // belong to the flags set alongside them.
        _foundationConfigurationManager.IsAlert      = versionCheckResponse.isalert;
        _foundationConfigurationManager.IsLock       = versionCheckResponse.islock;
        _foundationConfigurationManager.MessageTitle = versionCheckResponse.message_title;
        _foundationConfigurationManager.MessageText  = versionCheckResponse.message_text;
    }
}
