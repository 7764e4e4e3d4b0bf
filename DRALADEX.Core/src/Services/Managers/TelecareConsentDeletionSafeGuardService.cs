/*
 * Triggers deletion of the backend Telecare data after Telecare consent is withdrawn, and retries
 * until the backend reports success. The persisted IsTelecareDataDeleted flag is false while a
 * deletion is still owed and true otherwise. A consent change from Provided to any other status
 * clears the flag and tries at once; granting consent sets it true. Regaining internet or resuming
 * the app retries the same check. The class also reports whether a unique patient id exists for
 * the fitting country and can reset all consent statuses.
 */
using Component.Benchmark;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Services.Backend;
using WSA.Foundation.LifeCycle;
using WSA.Foundation.LifeCycle.Foundation.Core.Models;
using Foundation.Core.Ui.MVVM;


namespace DRALADEX.Core.Services.Managers;

public class TelecareConsentDeletionSafeGuardService:IDraladexConsentManager
{
    private readonly Component.Consent.Abstraction.IConsentService _consentService;
    private readonly IConfigurationService _configurationService;
    private readonly IDraladexUseCaseApiService _draladexUseCaseApiService;
    private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
    private readonly ILifeCycleManager _lifeCycleManager;
    /// <summary>
    /// False means a deletion is still owed to the backend; true means nothing is pending.
    /// </summary>
    internal static readonly ConfigurationKey<bool> IsTelecareDataDeleted = new("TelecareConsentDeletionSafeGuardService", "IsTelecareDataDeleted", true);
    private readonly IUpidService _upidService;
    private readonly IFittingCountryService _fittingCountryService;

    public TelecareConsentDeletionSafeGuardService(Component.Consent.Abstraction.IConsentService consentService, 
        IDraladexUseCaseApiService draladexUseCaseApiService, IConfigurationService configurationService,
        IUpidService upidService, 
        IFittingCountryService fittingCountryService,
        IInternetConnectivityWatchdog internetConnectivityWatchdog,
        ILifeCycleManager lifeCycleManager)
    {
        _consentService = consentService;
        _configurationService = configurationService;
        _draladexUseCaseApiService = draladexUseCaseApiService;
        _internetConnectivityWatchdog = internetConnectivityWatchdog;
        _lifeCycleManager = lifeCycleManager;

        // Handlers are attached at construction, so retries can start as soon as the service
        // exists.
        _consentService.ConsentStatusChanged += OnConsentStatusChanged;
        _internetConnectivityWatchdog.InternetConnectivityChanged += OnInternetConnectivityChanged;
        _lifeCycleManager.AppStateChanged += OnAppStateChanged;
        _upidService = upidService;
        _fittingCountryService = fittingCountryService;
    }


    public async Task<bool> IsUpidAvailable()
    {
        var countryCode = await _fittingCountryService.GetFittingCountry();
        // The id is looked up with the fitting country's Alpha2 code, and the method returns true
        // when any non-null id comes back.
        var upid = await _upidService.GetUniquePatientId(countryCode.Alpha2Code);
        return upid != null;
    }

    public async Task ResetConsentStatusOnNewUPID()
    {
        await _consentService.ResetAllConsentStatus();
    }

    private void OnConsentStatusChanged(object? sender, ConsentStatusChangedEventArgs e)
    {
        // Event handlers are synchronous, so the async evaluation is started here without being
        // awaited.
        EvaluateConditionToDeleteBackendTeleCareData(e).FireAndForgetSafeAsync();
    }
    
    private void OnInternetConnectivityChanged(object? sender, InternetConnectivityState e)
    {
        if (e.Equals(InternetConnectivityState.Connected))
        {
            CheckAndDeleteTeleCareData().FireAndForgetSafeAsync();
        }
    }

    private void OnAppStateChanged(object? sender, LifeCycleState e)
    {
        if (e.Equals(LifeCycleState.Resumed))
        {
            CheckAndDeleteTeleCareData().FireAndForgetSafeAsync();
        }
    }
    
    private async Task EvaluateConditionToDeleteBackendTeleCareData(ConsentStatusChangedEventArgs e)
    {
        // Only a change away from Provided counts as a revocation; a change between two
        // non-Provided statuses leaves the flag unchanged.
        if (e.FeatureKey.Equals(Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.Telecare) &&
            e.OldConsentStatus.Equals(ConsentStatus.Provided) &&
            !e.NewConsentStatus.Equals(ConsentStatus.Provided))
        {
            // The flag is cleared before the attempt, so a failed or offline attempt stays pending
            // for the connectivity and resume retries.
            await _configurationService.SetConfiguration(IsTelecareDataDeleted, false);
            await CheckAndDeleteTeleCareData();
        }

        // Granting consent again cancels any pending deletion.
        if (e.FeatureKey.Equals(Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.Telecare) &&
            e.NewConsentStatus.Equals(ConsentStatus.Provided))
        {
            await _configurationService.SetConfiguration(IsTelecareDataDeleted, true);
        }
    }

    private async Task CheckAndDeleteTeleCareData()
    {
        // Consent is read again here, so a retry that fires after consent was re-granted deletes
        // nothing.
        if (await _consentService.GetConsentStatus(Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.Telecare) == ConsentStatus.Provided)
        {
            return;
        }

        // Example: flag false and online leads to a backend call; flag false and offline skips the
        // call and leaves the flag false; flag true skips the call.
        var shouldDeleteTelecareData = !await _configurationService.GetConfiguration(IsTelecareDataDeleted);
        if (shouldDeleteTelecareData)
        {
            shouldDeleteTelecareData = await _internetConnectivityWatchdog.IsInternetConnected();
        }

        if (shouldDeleteTelecareData)
        {
            var isOperationConsentDeleted = await _draladexUseCaseApiService.DeleteTeleCareDataUponOperationalConsentRevoke();
            // The call's result is stored, so success ends the retries and failure keeps the
            // deletion pending.
            await _configurationService.SetConfiguration(IsTelecareDataDeleted, isOperationConsentDeleted);
        }
    }
    
}
