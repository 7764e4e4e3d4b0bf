/*
 * Declares platform calls for opening settings or URIs, reading the device name, API level and
 * clock format, clearing badges and notifications, and generating device tokens. Whether
 * generation is possible comes back wrapped in a Result.
 */
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Utilities;

public interface IPlatformService
{
    void OpenSettingsPage();
    bool OpenUri(string requestedUri);
    string GetDeviceName();
    int GetApiVersion();
    void ClearBadgeCount();
    void ClearAllAppNotifications();
    void ClearAppNotification(string attributeName, string attributeValue);
    bool IsTimeTwentyFourHourFormat();
    Result<bool> CanGenerateDeviceToken();
    void GenerateTokens(bool isDeviceTokenResetRequired = false);
    bool AreTokensGenerated();
}
