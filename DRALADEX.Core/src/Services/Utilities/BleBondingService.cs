/*
 * Warns that the hearing system is not bonded through a confirm dialog, and confirming it
 * navigates to setup selection. The _isNotBondedWarningActive flag keeps a second dialog from
 * opening: it is set before showing and cleared only in the confirm action. Calls made while it is
 * set do nothing.
 */
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Localization;

using static BleWrapper.Core.TaskExtensions;
using WSA.Foundation.Logger;

using WSA.Foundation.Locator.Basic;

namespace DRALADEX.Core.Services.Utilities;

public class BleBondingService : IBleBondingService
{
    private const string Header = "[BleBondingService]";

    private readonly INotificationHelper _notificationHelper;

    private bool _isNotBondedWarningActive;

    public BleBondingService(INotificationHelper notificationHelper)
    {
        _notificationHelper = notificationHelper;
    }

    public async Task ShowHearingSystemNotBondedWarning()
    {
        if (!_isNotBondedWarningActive)
        {
            // Set before the await, so a call arriving while the dialog is open sees the flag and
            // returns.
            _isNotBondedWarningActive = true;
            Log.Message($"{Header} Show Hearing System Not Bonded Warning ");

            var confirmDialog = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.HIsUnpairedMessageAndroidOnly)
                .WithLocalizedTitle(LocalizationKeys.HIsUnpairedTitleAndroidOnly)
                .WithConfirmAction(ConfirmedActionShowHearingSystemNotBondedWarningAndNavigateToStartScreen).Build();
            await _notificationHelper.ShowConfirmDialog(confirmDialog);
        }
    }

    private void ConfirmedActionShowHearingSystemNotBondedWarningAndNavigateToStartScreen()
    {
        Log.Message($"{Header} Unselect the hearing system and navigate to set up selection page");
        _isNotBondedWarningActive = false;
        // Resolved from the locator at confirm time instead of through the constructor.
        var setupSelectionService = BasicLocator.CurrentBasic.CreateInstance<ISetupSelectionService>();
        // The confirm callback is synchronous, so navigation runs without being awaited.
        setupSelectionService.NavigateToSetupSelection().AsFireAndForget();
    }
}
