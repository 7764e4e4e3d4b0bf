/*
 * Handles the end of the Telecare connection flow: declining consent and leaving, going on to the
 * home screen once connected, and answering questions about the stored pairing type. The cancel
 * path reads TargetPageOnCancelTelecareConnection, which a caller has to set first. Both the
 * cancel path and the proceed path mark the Telecare screen as not to be shown again before they
 * navigate. Navigation to the consent switch page is guarded by a semaphore, so a request that
 * arrives while the semaphore is held is dropped.
 */
using System.ComponentModel;
using Component.Contracts;
using Component.Contracts.Models;
using PairingType = Component.Contracts.Models.PairingType;
using Component.DigitalAssistant.Interfaces;
using Component.Telecare.Connection;
using Component.Telecare.Connection.Contracts;
using ConfigurationKeys = Component.Telecare.Connection.ConfigurationKeys;
using Component.Consent;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Core.Navigation;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using Component.Branding.Abstractions.Constants;

namespace DRALADEX.Core.Services.Telecare.Connection;

public class TelecareConnectionFinalizer : IDefineTargetPageAfterCancelingTelecareConnection, ICancelTelecareConnectionService, IProceedAfterTelecareConnectionService, ICheckTelecareStayConnected
{
    private readonly IConfigurationService _configurationService;
    private readonly IConsentService _consentService;
    private readonly INativeActivityIndicator _nativeActivityIndicator;
    private readonly INavigationService _navigationService;
    private readonly ISemaphoreSlimWrapper _semaphoreSlimWrapper;
    private readonly IAppLaunchManager _appLaunchManager;
    private readonly IUiThreadService _uiThreadService;
    private readonly IDigitalAssistantClientAdapter _digitalAssistantClientAdapter;
    private readonly IPairingTypeService _pairingTypeService;
    private readonly ILogger<TelecareConnectionFinalizer> _logger;

    public TelecareConnectionFinalizer(IConsentService consentService, IConfigurationService configurationService,
        IAppLaunchManager appLaunchManager, IUiThreadService uiThreadService,
        ISemaphoreSlimWrapper semaphoreSlimWrapper, INativeActivityIndicator nativeActivityIndicator,
        INavigationService navigationService, IDigitalAssistantClientAdapter digitalAssistantClientAdapter,
        IPairingTypeService pairingTypeService, ILogger<TelecareConnectionFinalizer> logger)
    {
        _consentService = consentService;
        _configurationService = configurationService;
        _appLaunchManager = appLaunchManager;
        _uiThreadService = uiThreadService;
        _semaphoreSlimWrapper = semaphoreSlimWrapper;
        _nativeActivityIndicator = nativeActivityIndicator;
        _navigationService = navigationService;
        _digitalAssistantClientAdapter = digitalAssistantClientAdapter;
        _pairingTypeService = pairingTypeService;
        _logger = logger;
    }

    /// <summary>
    /// Has to be set before DeclineConsentAndNavigate runs; only Home and PrivacyManagement are
    /// handled.
    /// </summary>
    public TargetPage TargetPageOnCancelTelecareConnection { get; set; }

    /// <summary>
    /// Consent and the screen flag are written before the switch, so an unhandled target page
    /// throws InvalidEnumArgumentException only after consent has already been recorded as
    /// declined. ConfigureAwait(true) keeps the continuations on the captured context for the
    /// navigation calls that follow.
    /// </summary>
    public async Task DeclineConsentAndNavigate()
    {
        await _consentService.UpdateConsent(ToggleFeatureConstantKeys.Telecare, ConsentStatus.Declined)
            .ConfigureAwait(true);
        await _configurationService.SetConfiguration<bool?>(ConfigurationKeys.ShouldNotShowTelecareScreen, true)
            .ConfigureAwait(true);

        _logger.LogInformation("Declining consent before navigating to {TargetPage}", TargetPageOnCancelTelecareConnection);
        switch (TargetPageOnCancelTelecareConnection)
        {
            case TargetPage.Home:
                await _appLaunchManager.NavigateToHomeScreen();
                break;
            case TargetPage.PrivacyManagement:
                await NavigateToConsentSwitchPage();
                break;
            default:
                throw new InvalidEnumArgumentException(nameof(TargetPageOnCancelTelecareConnection),
                    (int)TargetPageOnCancelTelecareConnection, typeof(TargetPage));
        }
    }

    /// <summary>
    /// Awaits with ConfigureAwait(false), so the continuation may run off the UI thread, which is
    /// why navigation is wrapped in ExecuteOnUiThread. The digital assistant sync runs before
    /// navigation, and an exception from it stops navigation.
    /// </summary>
    public async Task ProceedAfterTelecareConnection()
    {
        await _configurationService.SetConfiguration<bool?>(ConfigurationKeys.ShouldNotShowTelecareScreen, true)
            .ConfigureAwait(false);
        await _digitalAssistantClientAdapter.SyncDAGuidWithTelacare().ConfigureAwait(false);
        await _uiThreadService.ExecuteOnUiThread(async () => { await _appLaunchManager.NavigateToHomeScreen(); });
    }

    /// <summary>
    /// True for retail hearing aid, generic non-medical importer and Telecare pairing code. Every
    /// other pairing type gives false, including serial number and birth date pairing.
    /// </summary>
    public bool WasAlreadyPairedWithTelecare()
    {
        var pairingType = _pairingTypeService.GetPairingType();
        return pairingType switch
        {
            PairingType.RetailHearingAid => true,
            PairingType.GenericClientImporterNonMedical => true,
            PairingType.TelecarePairingCode => true,
            _ => false
        };
    }

    /// <summary>
    /// TelecarePairingCode is the one pairing type for which both this method and
    /// WasAlreadyPairedWithTelecare return true.
    /// </summary>
    public bool ShouldDoSerialNumberPairing()
    {
        var pairingtype = _pairingTypeService.GetPairingType();
        return pairingtype is PairingType.TelecareSerialNumberPairing or PairingType.TelecarePairingCode
            or PairingType.TelecareBirthDate;
    }

    private async Task NavigateToConsentSwitchPage()
    {
        // When the semaphore reports no free slot, this call returns at once without waiting or
        // navigating.
        if (_semaphoreSlimWrapper.CurrentCount == 0)
        {
            return;
        }

        await _semaphoreSlimWrapper.EnterAsync();
        try
        {
            // The loading view is dismissed only after GoBackToPageAsync completes.
            _nativeActivityIndicator.ShowLoadingView(string.Empty, false);
            var navigationParameters = new NavigationParameters
            {
                { StringConstants.FeatureKey, ToggleFeatureConstantKeys.Telecare },
                { StringConstants.IsOperationalConsent, true }
            };
            await _navigationService.GoBackToPageAsync(ViewPaths.ConsentSwitchPage, navigationParameters);
            _nativeActivityIndicator.DismissLoadingView();
        }
        finally
        {
            // Released in finally, so an exception from navigation cannot leave the semaphore held
            // and block later calls.
            _semaphoreSlimWrapper.Release();
        }
    }
}
