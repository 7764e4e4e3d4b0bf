/*
 * Supplies backend endpoint URLs as strings, together with BaseUrl and a settable Environment.
 * Every URL member is get-only, so within this contract Environment is the only value a caller can
 * write. The endpoints cover telecare connection, refresh, update and migration, hearing product
 * and device data, app version checks, practice info, chat, daily satisfaction, equalizer settings
 * and hearing lessons.
 */
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.Backend;
public interface IBackendUrlService
{
    string BaseUrl { get; }

    string TelecareWebCodeConnectionUrl { get; }

    string TelecareReconnectionUrl { get; }

    string HearingProductDataUrl { get; }

    string HearingDeviceDataUrl { get; }

    string TelecareRefreshUrl { get; }

    string TelecareUpdateUrl { get; }
    /// <summary>
    /// The fully qualified name rules out any other type called Environment, such as
    /// System.Environment.
    /// </summary>
    Component.Contracts.Models.Environment Environment { get; set; }
    string WearingTimeUpdateStatusUrl { get; }
    string AppVersionCheckUrl { get; }
    string PracticeInfoUrl { get; }
    string TelecareUpdateSecurityUserPasswordUrl { get; }
    string UpidDataCollectionUrl { get; }
    string DeleteTeleCareData { get; }
    string AsyncRemoteFittingHistoryUrl { get; }
    string TelecareLoginSerialNumberUrl { get; }
    string TelecareMigrationConnectionUrl { get; }
    string ZentanixInformationUrl { get; }
    string ChatUrl { get; }
    string ChatReadUrl { get; }
    string DailySatisfactionQuestionsUrl { get; }
    string DailySatisfactionRatingUrl { get; }
    string EqualizerSettingsUrl { get; }
    string ApplyEqualizerSettingUrl { get; }
    string HearingLessonsUrl { get; }
    string HearingLessonsRatingUrl { get; }
}
