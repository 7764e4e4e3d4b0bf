/*
 * Drives the app's first-run setup one step per OnNext call, using the Telecare feature status
 * from branding to choose between activating Telecare and going straight to the home screen.
 * AppSetupState records how far setup has got. OnNext reads it to pick the next step, and
 * ResetAppSetupState puts it back to Initial so the sequence can run again.
 */
using System.ComponentModel;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Consent.Abstraction.Services;
using DRALADEX.Core.Interfaces.Services.Managers;

namespace DRALADEX.Core.Services;

public class AppSetupStateHandler : IAppSetupStateHandler, IResetAppStateHandler
{
    private readonly IFeatureActivationAdapter _featureActivationAdapter;
    private readonly IAppLaunchManager _appLaunchManager;
    private readonly IBrandingService _brandingService;

    public AppSetupStateHandler(IFeatureActivationAdapter featureActivationAdapter,
        IAppLaunchManager appLaunchManager, IBrandingService brandingService)
    {
        _featureActivationAdapter = featureActivationAdapter;
        _appLaunchManager = appLaunchManager;
        _brandingService = brandingService;
    }

    public AppSetupState AppSetupState { get; private set; }

    public async Task OnNext()
    {
        // From Initial, an enabled Telecare flag leads to activation and TelecareInitialized;
        // otherwise the home screen opens and the state becomes ReadyToUse.
        switch (AppSetupState)
        {
            case AppSetupState.Initial:
                if (await CheckTelecareEnabled())
                {
                    await InitializeTelecare();
                }
                else
                {
                    await SetMainPage();
                }

                break;
            case AppSetupState.TelecareWasNotEnabled:
            case AppSetupState.TelecareAsyncWasNotEnabled:
            case AppSetupState.TelecareRemReceiverWasNotEnabled:
                await SetMainPage();
                break;
            // Any other state, including TelecareInitialized and ReadyToUse, has no next step here
            // and throws.
            default:
                throw new InvalidEnumArgumentException();
        }
    }

    private async Task<bool> CheckTelecareEnabled()
    {
        return await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.Telecare) == FeatureStatus.Enabled;
    }

    private async Task InitializeTelecare()
    {
        await _featureActivationAdapter.Activate(ToggleFeatureConstantKeys.Telecare, false);
        // The state changes only after the awaited call returns, so if activation or navigation
        // throws, the state stays as it was and OnNext repeats the same step.
        AppSetupState = AppSetupState.TelecareInitialized;
    }

    private async Task SetMainPage()
    {
        await _appLaunchManager.NavigateToHomeScreen();
        AppSetupState = AppSetupState.ReadyToUse;
    }

    public void ResetAppSetupState()
    {
        AppSetupState = AppSetupState.Initial;
    }
}
