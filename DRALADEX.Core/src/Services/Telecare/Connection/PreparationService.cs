/*
 * Runs the checks that come before a telecare connection. One is an internet check that warns the
 * user and logs the outcome, and the other passes through to the permission service for the app
 * user's permissions.
 */
using Component.Contracts;

using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Telecare.Connection;

public class PreparationService : IPreparationService
{
    private readonly IPermissionService _permissionService;
    private readonly IInternetConnectivityWatchdog _connectivityWatchDog;
    private readonly INotificationHelper _notificationHelper;
    private readonly ITelecareLogger _logger;

    public PreparationService(
        IPermissionService permissionService
        , IInternetConnectivityWatchdog connectivityWatchDog
        , INotificationHelper notificationHelper
        , ITelecareLogger logger
    )
    {
        _permissionService = permissionService;
        _connectivityWatchDog = connectivityWatchDog;
        _notificationHelper = notificationHelper;
        _logger = logger;
    }

    public async Task<bool> IsInternetConnectionAvailable()
    {
        // With no connection, the dialog is shown first, then the failure is logged and false is
        // returned. A connected result only logs success and returns true.
        if (await _connectivityWatchDog.IsInternetConnected() == false)
        {
            ShowDialogNoInternetConnection();
            _logger.LogInternetConnectionFailed();

            return false;
        }
        else
        {
            _logger.LogInternetConnectionSuccessful();
            return true;
        }
    }

    /// <summary>
    /// The permission results returned by the permission service are discarded here, so callers
    /// only learn that the request has finished.
    /// </summary>
    public async Task RequestMobileAppUserPermissions()
    {
        await _permissionService.RequestPermissions();
    }

    private void ShowDialogNoInternetConnection()
    {
        // The dialog takes two message keys and a title key and is shown as a confirm dialog.
        var dialog = _notificationHelper.CreateDialogBuilder()
            .WithLocalizedMessage(LocalizationKeys.Telecare_NoInternetMessage1)
            .WithLocalizedMessage2(LocalizationKeys.Telecare_NoInternetMessage2)
            .WithLocalizedTitle(LocalizationKeys.Telecare_NoInternetTitle)
            .Build();

        _notificationHelper.ShowConfirmDialog(dialog);
    }
}
