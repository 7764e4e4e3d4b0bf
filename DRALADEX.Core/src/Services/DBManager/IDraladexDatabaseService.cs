using System.Threading.Tasks;
using System.Collections.Generic;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Models.Chat;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.DataSender;

namespace DRALADEX.Core.Services.DBManager;

/// <summary>
/// DraladexDatabaseService
/// </summary>
public interface IDraladexDatabaseService
{
    /// <summary>
    /// Configuration 
    /// </summary>
    Configuration GetConfiguration(int id);

    /// <summary>
    /// Configuration 
    /// </summary>
    int SaveConfiguration(Configuration record, bool defaultRecord = false);

    Task<int> DeleteConfigurationValueAsync(string configKey);

    /// <summary>
    /// Returns defaultValue when the key is missing.
    /// </summary>
    Task<T> GetConfigurationValueAsync<T>(string configKey, T defaultValue = default);

    /// <summary>
    /// Returns whether the value was stored.
    /// </summary>
    Task<bool> SetConfigurationValueAsync<T>(string configKey, T configValue);

    Task<bool> ContainsConfigurationAsync(string configKey);

    /// <summary>
    /// ZENTANIX Information
    /// </summary>
    ZentanixInformation GetZentanixData();

    /// <summary>
    /// ZENTANIX Information
    /// </summary>
    int SaveZentanixData(ZentanixInformation record, bool defaultRecord = false);

    /// <summary>
    /// Delete ZENTANIX Information
    /// </summary>
    int DeleteZentanixInformation();

    /// <summary>
    /// Hearing Lesson Data
    /// </summary>
    IList<HearingLessonDetail> GetHearingLessonData();

    /// <summary>
    /// Hearing Lesson Data
    /// </summary>
    int SaveHearingLessonData(HearingLessonDetail record, bool defaultRecord = false);

    /// <summary>
    /// Delete Hearing Lesson Data
    /// </summary>
    int DeleteHearingLessonData();

    /// <summary>
    /// Hearing Lesson Rating
    /// </summary>
    IList<HearingLessonRating> GetHearingLessonRating();

    /// <summary>
    /// Hearing Lesson Rating
    /// </summary>
    int SaveHearingLessonRating(HearingLessonRating record, bool defaultRecord = false);

    /// <summary>
    /// Delete Hearing Lesson Rating
    /// </summary>
    int DeleteHearingLessonRating();

    /// <summary>
    /// User Data
    /// </summary>
    UserCredentials GetUserData();

    /// <summary>
    /// User Data
    /// </summary>
    int SaveUserData(UserCredentials record, bool defaultRecord = false);

    /// <summary>
    /// Delete User Data
    /// </summary>
    int DeleteUserData();

    DailySatisfaction GetDailySatisfaction();

    int SaveDailySatisfaction(DailySatisfaction record, bool defaultRecord = false);

    int DeleteDailySatisfaction();

    /// <summary>
    /// One raw record is stored per ear side.
    /// </summary>
    HearingProductDataRaw GetHearingProductDataRaw(EarSide earSide);

    int SaveHearingProductDataRaw(HearingProductDataRaw record, bool defaultRecord = false);

    int DeleteHearingProductDataRaw();

    IList<ChatInformation> GetChatMessages();

    int SaveChatMessages(ChatInformation chatInformation, bool defaultRecord = false);

    int DeleteChatMessages();

    IList<StorageDataDBRepresentation> GetDataSenderData();

    int SaveDataSenderDataToDb(StorageDataDBRepresentation storageData, bool defaultRecord = false);

    int DeleteDataSenderData();

    /// <summary>
    /// Deletes one item; the overload without a parameter deletes them all.
    /// </summary>
    int DeleteDataSenderData(StorageDataDBRepresentation item);
}
