/*
 * Takes the app back to the setup screen after wiping the paired hearing system.
 * NavigateToSetupSelection runs three steps in order: it resets the hearing system, clears the
 * remote control component, then navigates. The setup screen is therefore reached only after the
 * earlier cleanup has run. The reset used is the parameterless overload of the unpairing service.
 */
using DRALADEX.Core.Interfaces.Native;
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.Components.RemoteControl;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Localization;

namespace DRALADEX.Core.Services.PairingManager;

public class SetupSelectionService : ISetupSelectionService
{
    private readonly IUiThreadService _uiThreadService;
    private readonly INativeActivityIndicator _nativeActivityIndicator;
    private readonly IRemoteControlHelper _remoteControlHelper;
    private readonly ILocalizationService _localizationService;
    private readonly IDraladexUnpairingService _resetHearingSystemService;
    private readonly IAppLaunchManager _appLaunchManager;

    public SetupSelectionService(IUiThreadService uiThreadService, 
                                 INativeActivityIndicator nativeActivityIndicator, 
                                 IRemoteControlHelper remoteControlHelper, 
                                 ILocalizationService localizationService, 
                                 IDraladexUnpairingService resetHearingSystemService, 
                                 IAppLaunchManager appLaunchManager)
    {
        _uiThreadService = uiThreadService;
        _nativeActivityIndicator = nativeActivityIndicator;
        _remoteControlHelper = remoteControlHelper;
        _localizationService = localizationService;
        _resetHearingSystemService = resetHearingSystemService;
        _appLaunchManager = appLaunchManager;
    }

    /// <summary>
    /// All of the work runs on the UI thread behind a loading view. The reset logs its own errors
    /// and does not throw them. If clearing the component or navigating throws, the loading view is
    /// still dismissed.
    /// </summary>
    public async Task NavigateToSetupSelection()
    {
        await _uiThreadService.ExecuteOnUiThread(async () =>
        {
            // The loading text is looked up in the current language each time this runs.
            _nativeActivityIndicator.ShowLoadingView(_localizationService.GetLocalizedString(LocalizationKeys.LanguagePleaseWait), true);

            try
            {
                // Because this reset logs its own errors and does not throw them, the next two
                // steps run even after a failed reset.
                await _resetHearingSystemService.ResetHearingSystem();

                // Runs only after the reset has finished.
                await _remoteControlHelper.ClearComponent();

                // Navigation comes last, so the setup screen opens only after both cleanup steps.
                await _appLaunchManager.NavigateToSetUpScreen();
            }
            finally
            {
                _nativeActivityIndicator.DismissLoadingView();
            }
        });
    }
}
