/*
 * Base class for the per-platform services: OpenUri is implemented here for all platforms, and the
 * settings, device, notification and token operations are left to each platform subclass.
 */
using Microsoft.Maui.ApplicationModel;
using Component.Telecare.Chat.Services.Interfaces;
using DRALADEX.Core.Models;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.Utilities;

public abstract class PlatformServices : IPlatformService, IPlatformNotificationManager
{
    public bool OpenUri(string requestedUri)
    {
        try
        {
            // The launch task is discarded, so true means only that the Uri was accepted and the
            // launch was started. An invalid string makes the Uri constructor throw, which is
            // logged and yields false.
            _ = Launcher.OpenAsync(new Uri(requestedUri));
            return true;
        }
        catch (Exception exception)
        {
            Log.Exception(exception);
        }

        return false;
    }
    public abstract void OpenSettingsPage();
    public abstract string GetDeviceName();
    public abstract int GetApiVersion();
    public abstract void ClearBadgeCount();
    public abstract void ClearAllAppNotifications();
    public abstract void ClearAppNotification(string attributeName, string attributeValue);
    public abstract bool IsTimeTwentyFourHourFormat();
    public abstract Result<bool> CanGenerateDeviceToken();
    public abstract void GenerateTokens(bool isDeviceTokenResetRequired);
    public abstract bool AreTokensGenerated();
}
