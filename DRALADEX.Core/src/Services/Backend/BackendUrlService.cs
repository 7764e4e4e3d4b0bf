/*
 * Every address property calls Url, which reads BaseUrl afresh on each access, so a change to
 * Environment or to the override setting reaches every address read afterwards but not strings a
 * caller has already kept. Nothing is cached; each property builds a new string from the base, one
 * slash and a fixed relative path.
 */
using System;
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.Backend;

/// <summary>
/// Builds every backend address from one base address. The base address is read from the
/// DRALADEX_BACKEND_URL setting (environment variable) when it is set, so a run can point the app
/// at a backend on this machine; otherwise it is the host of the chosen <see cref="Environment"/>.
/// </summary>
public class BackendUrlService : IBackendUrlService
{
    /// <summary>
    /// Name of the setting that overrides the backend base address.
    /// </summary>
    public const string BackendUrlSetting = "DRALADEX_BACKEND_URL";

    private const string ProductionHost = "https://telecare.cloudapi.vendor.example";
    private const string StagingHost = "https://telecare-staging.cloudapi.vendor.example";
    private const string DevelopmentHost = "https://telecare-dev.cloudapi.vendor.example";

    /// <summary>
    /// Defaults to Production, and only matters while the override setting is empty, because
    /// BaseUrl checks the setting first.
    /// </summary>
    public Component.Contracts.Models.Environment Environment { get; set; } = Component.Contracts.Models.Environment.Production;

    public string BaseUrl
    {
        get
        {
            var configuredHost = System.Environment.GetEnvironmentVariable(BackendUrlSetting);
            // A null, empty or whitespace-only value falls through to the Environment switch; any
            // other value wins over Environment.
            if (!string.IsNullOrWhiteSpace(configuredHost))
            {
                return configuredHost.TrimEnd('/');
            }

            switch (Environment)
            {
                case Component.Contracts.Models.Environment.Development:
                    return DevelopmentHost;
                case Component.Contracts.Models.Environment.Staging:
                    return StagingHost;
                // Production and any other Environment value not named above map to the production
                // host.
                default:
                    return ProductionHost;
            }
        }
    }

    public string TelecareWebCodeConnectionUrl => Url("api/telecare/connection/webcode");
    public string TelecareLoginSerialNumberUrl => Url("api/telecare/connection/serialnumber");
    public string TelecareReconnectionUrl => Url("api/telecare/connection/reconnect");
    public string TelecareMigrationConnectionUrl => Url("api/telecare/connection/migration");
    public string TelecareRefreshUrl => Url("api/telecare/connection/refresh");
    public string TelecareUpdateUrl => Url("api/telecare/connection/update");
    public string TelecareUpdateSecurityUserPasswordUrl => Url("api/telecare/connection/password");
    public string DeleteTeleCareData => Url("api/telecare/data");
    public string HearingProductDataUrl => Url("api/telecare/hearingproductdata");
    public string HearingDeviceDataUrl => Url("api/telecare/hearingdevicedata");
    public string WearingTimeUpdateStatusUrl => Url("api/telecare/wearingtime");
    /// <summary>
    /// Unlike the other paths this one ends in '?', so text appended by a caller becomes the query
    /// string.
    /// </summary>
    public string AppVersionCheckUrl => Url("api/app/versioncheck?");
    public string PracticeInfoUrl => Url("api/telecare/practiceinfo");
    public string ZentanixInformationUrl => Url("api/telecare/zentanix");
    public string UpidDataCollectionUrl => Url("api/datacollection/upid");
    public string AsyncRemoteFittingHistoryUrl => Url("api/telecare/remotefitting/history");
    public string ChatUrl => Url("api/telecare/chat");
    public string ChatReadUrl => Url("api/telecare/chat/read");
    public string DailySatisfactionQuestionsUrl => Url("api/telecare/dailysatisfaction/questions");
    public string DailySatisfactionRatingUrl => Url("api/telecare/dailysatisfaction/rating");
    public string EqualizerSettingsUrl => Url("api/telecare/equalizer");
    public string ApplyEqualizerSettingUrl => Url("api/telecare/equalizer/apply");
    public string HearingLessonsUrl => Url("api/telecare/lessons");
    public string HearingLessonsRatingUrl => Url("api/telecare/lessons/rating");

    /// <summary>
    /// The path is used as given, without trimming or checks; every path here lacks a leading
    /// slash, so Development plus "api/telecare/lessons" gives DevelopmentHost followed by
    /// "/api/telecare/lessons".
    /// </summary>
    private string Url(string path) => $"{BaseUrl}/{path}";
}
