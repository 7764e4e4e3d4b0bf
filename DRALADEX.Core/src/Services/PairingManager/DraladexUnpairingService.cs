/*
 * Unpairs the app from its hearing system by running reset steps in a fixed order. First it
 * deselects the hearing system. It then clears device information, configuration, programs,
 * hearing lessons, the hands-free service and telecare data, resets run device and brand,
 * deregisters notifications, and removes onboarding pages and digital assistant data. Last it
 * resets the setup state, the onboarding-shown flag and the cached views. ResetHearingSystem wraps
 * the whole sequence in one try/catch that only logs. A failing step therefore skips every later
 * step, and the caller never sees the error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.HearingAidConnection.Abstractions;
using Component.Wellbeing.Contracts;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Interfaces.ViewModels.PairingSetup.Telecare;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using WSA.Foundation.Logger;
using DRALADEX.Core.Services.Utilities;
using Component.Wellbeing.Onboarding.Services;

namespace DRALADEX.Core.Services.PairingManager;

public class DraladexUnpairingService : IDraladexUnpairingService
{
    /// <summary>
    /// Prefix for log lines written by this service.
    /// </summary>
    private static string Header = "[DraladexUnpairingService]";
    private readonly IIsieNotificationService _ieNotificationService;
    private readonly IOnboardingService _onboardingService;
    private readonly IConnectionCancellationTokenService _connectionCancellationTokenService;
    private readonly IProgramRepository _programRepository;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IConfigurationFacade _configurationFacade;
    private readonly IDraladexHearingSystemFacade _hearingSystemFacade;
    private readonly IDigitalAssistantComponentStateHandler _digitalAssistantComponentStateHandler;
    private readonly IResetAppStateHandler _resetAppStateHandler;
    private readonly ITelecareSetupHelper _telecareSetupHelper;
    private readonly IAppLaunchManager _appLaunchManager;

    public DraladexUnpairingService(
        IIsieNotificationService ieNotificationService,
        IOnboardingService onboardingService,
        IConnectionCancellationTokenService connectionCancellationTokenService,
        IProgramRepository programRepository,
        IHearingSystemProvider hearingSystemProvider,
        IConfigurationFacade configurationFacade,
        IDraladexHearingSystemFacade hearingSystemFacade,
        IDigitalAssistantComponentStateHandler digitalAssistantComponentStateHandler,
        IResetAppStateHandler resetAppStateHandler,
        ITelecareSetupHelper telecareSetupHelper,
        IAppLaunchManager appLaunchManager)
    {
        _ieNotificationService = ieNotificationService;
        _onboardingService = onboardingService;
        _connectionCancellationTokenService = connectionCancellationTokenService;
        _programRepository = programRepository;
        _hearingSystemProvider = hearingSystemProvider;
        _configurationFacade = configurationFacade;
        _hearingSystemFacade = hearingSystemFacade;
        _digitalAssistantComponentStateHandler = digitalAssistantComponentStateHandler;
        _resetAppStateHandler = resetAppStateHandler;
        _telecareSetupHelper = telecareSetupHelper;
        _appLaunchManager = appLaunchManager;
    }

    /// <summary>
    /// Any exception after the deselection step stops the remaining steps and is only logged;
    /// callers cannot tell a partial reset from a full one.
    /// </summary>
    public async Task ResetHearingSystem(bool shouldSetAppResetUpDoneFlag)
    {
        try
        {
            Log.Message($"{Header} Reset Hearing System.");

            // Deselection runs first and catches its own errors, so a failure there still lets the
            // rest of the reset run.
            await UnSelectHearingSystem();

            _hearingSystemFacade.ResetDeviceInformation();
            _configurationFacade.ResetConfiguration();

            _programRepository.DeleteAllPrograms();
            _hearingSystemFacade.ClearHearingLesson();

           await _hearingSystemFacade.StopHandsFreeService();
            // Telecare data other than connection data is always cleared; the multi-brand check
            // below decides whether connection data goes too.
            _telecareSetupHelper.ClearTelecareDataExceptConnectionData();

            // When multiple brands are supported, all telecare data is cleared, including the
            // connection data kept by the previous step.
            if (await _configurationFacade.IsMultipleBrandsSupported())
            {
                _telecareSetupHelper.ClearAllTeleCareData();
            }

            // The run device is reset before the brand is set from the run mode.
            _configurationFacade.ResetRunDevice();
            await _configurationFacade.SetAppBrandBasedOnRunMode();
            await _ieNotificationService.DeregisterFromIsieNotification();

            // Onboarding pages are removed before the onboarding-shown flag is set to false below.
            await UnregisterOnboardingPages();
            await ClearDigitalAssistantInfo();

            _resetAppStateHandler.ResetAppSetupState();
            // Stores false, so the onboarding screens are treated as not yet shown.
            await _configurationFacade.SetConfiguration(DRALADEX.Core.Services.Utilities.ConfigurationKeys.IsOnBoardingScreensShown, false);
            // Empties the app launch manager's cached views as the last step.
            _appLaunchManager.CachedViewList.Clear();
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }
    }
    
    /// <summary>
    /// Unregisters three components by name and route, one after another; if one call throws, the
    /// later ones are skipped and the error reaches ResetHearingSystem's catch.
    /// </summary>
    private async Task UnregisterOnboardingPages()
    {
        await _onboardingService.UnregisterOnboardingPages("TeleCare", new[] { "/onboarding/teleCare" });
        await _onboardingService.UnregisterOnboardingPages("DigitalAssistant", new[] { "/onboarding/digitalAssistant" });
        await _onboardingService.UnregisterOnboardingPages("Wellbeing", new[] { Component.Wellbeing.Contracts.NavigationPaths.Onboarding });
    }

    /// <summary>
    /// Same as calling the flagged overload with true.
    /// </summary>
    public async Task ResetHearingSystem()
    {
        await ResetHearingSystem(true);
    }

    /// <summary>
    /// Resets configuration only, without deselecting the hearing system or clearing any other
    /// data.
    /// </summary>
    public void ResetConfiguration()
    {
        _configurationFacade.ResetConfiguration();
    }

    private async Task ClearDigitalAssistantInfo()
    {
        await _digitalAssistantComponentStateHandler.ClearDigitalAssistantInfo();
    }

    /// <summary>
    /// Cancels any running find-and-connect to a known hearing system before deselecting, then
    /// deselects with CancellationToken.None so the deselection itself cannot be cancelled. Errors
    /// are logged and swallowed here so the reset can continue.
    /// </summary>
    private async Task UnSelectHearingSystem()
    {
        try
        {
            _connectionCancellationTokenService.CancelFindAndConnectToKnownHearingSystem();
            await _hearingSystemProvider.DeselectAsync(CancellationToken.None);
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }
    }
}
