/*
 * Keeps backend telecare data deleted after the telecare consent leaves the Active state. A
 * persisted boolean flag records whether a deletion is pending (false) or not needed (true).
 * Consent changes set the flag. Internet-up and app foreground or resume events retry the deletion
 * while the flag is false. The deletion only runs when connected, and the flag stores the
 * backend's result, so a failed delete stays pending for the next trigger. Separately, the class
 * reports whether a unique patient id exists for the fitting country and resets all consent
 * statuses.
 */
using System.Threading.Tasks;
using Component.Branding.Abstractions.Constants;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Models;
using WSA.Foundation.LifeCycle;
using WSA.Foundation.LifeCycle.Foundation.Core.Models;
using Component.Benchmark;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Services.Managers
{
    public class DraladexConsentManager : IDraladexConsentManager
    {
        private readonly IConsentService _consentService;
        private readonly IConfigurationService _configurationService;
        private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
        private readonly ILifeCycleManager _lifeCycleManager;
        private readonly Backend.IDraladexUseCaseApiService _draladexUseCaseApiService;

        /// <summary>
        /// Persisted flag: false means backend telecare data still has to be deleted, true means
        /// nothing is pending.
        /// </summary>
        internal static readonly ConfigurationKey<bool> IsTelecareDataDeleted = new(nameof(DraladexConsentManager), nameof(IsTelecareDataDeleted), true);
        private readonly IUpidService _upidService;
        private readonly IFittingCountryService _fittingCountryService;

        public DraladexConsentManager(IConsentService consentService,
                                Backend.IDraladexUseCaseApiService draladexUseCaseApiService,
                                IConfigurationService configurationService,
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

            // The handlers subscribed here are the only triggers for the deletion logic below; the
            // public methods do not start it.
            _consentService.ConsentStatusChanged += OnConsentStatusChanged;
            _internetConnectivityWatchdog.InternetConnectivityChanged += OnInternetConnectivityChanged;
            _lifeCycleManager.AppStateChanged += OnAppStateChanged;
            this._upidService = upidService;
            this._fittingCountryService = fittingCountryService;
        }

        /// <summary>
        /// The fitting country is fetched first because the patient id lookup is keyed by its
        /// two-letter country code; the result is true whenever the service returns a non-null id.
        /// </summary>
        public async Task<bool> IsUpidAvailable()
        {
            var fittingCountry = await _fittingCountryService.GetFittingCountry();
            var upid = await _upidService.GetUniquePatientId(fittingCountry.Alpha2Code); 
            return upid != null;
        }

        public async Task ResetConsentStatusOnNewUPID()
        {
            await _consentService.ResetAllConsentStatus();
        }

        private void OnConsentStatusChanged(object sender, ConsentStatusChangedEventArgs e)
        {
            // Event handlers are synchronous, so the evaluation is started without awaiting it.
            EvaluateConditionToDeleteBackendTeleCareData(e).FireAndForgetSafeAsync();
        }

        private void OnInternetConnectivityChanged(object sender, InternetConnectivityState e)
        {
            if (e.Equals(InternetConnectivityState.Up))
            {
                CheckAndDeleteTeleCareData().FireAndForgetSafeAsync();
            }
        }

        private void OnAppStateChanged(object sender, LifeCycleState e)
        {
            if (e.Equals(LifeCycleState.Foreground) || e.Equals(LifeCycleState.Resume))
            {
                CheckAndDeleteTeleCareData().FireAndForgetSafeAsync();
            }
        }

        /// <summary>
        /// Traced cases for the Telecare key. Active to Revoked runs the first block: the flag is
        /// set false and deletion is attempted. Revoked to Active runs only the second block, which
        /// sets the flag true and cancels any pending deletion. Active to Active skips the first
        /// block and sets true again. Any other feature key does nothing.
        /// </summary>
        private async Task EvaluateConditionToDeleteBackendTeleCareData(ConsentStatusChangedEventArgs e)
        {
            if (e.FeatureKey.Equals(ToggleFeatureConstantKeys.Telecare))
            {
                if (e.OldConsentStatus.Equals(ConsentStatus.Active) && !e.NewConsentStatus.Equals(ConsentStatus.Active))
                {
                    // The flag is cleared before attempting, so if the attempt is skipped while
                    // offline, later connectivity or foreground events still retry it.
                    await _configurationService.SetConfiguration(IsTelecareDataDeleted, false);
                    await CheckAndDeleteTeleCareData();
                }
            }

            if (e.FeatureKey.Equals(ToggleFeatureConstantKeys.Telecare))
            {
                if (e.NewConsentStatus.Equals(ConsentStatus.Active))
                {
                    await _configurationService.SetConfiguration(IsTelecareDataDeleted, true);
                }
            }
        }

        private async Task CheckAndDeleteTeleCareData()
        {
            // Two-step gate: connectivity is only queried when a deletion is pending.
            var isDataNotDeleted = !await _configurationService.GetConfiguration(IsTelecareDataDeleted);
            if (isDataNotDeleted)
            {
                isDataNotDeleted = await _internetConnectivityWatchdog.IsInternetConnected();
            }

            if (isDataNotDeleted)
            {
                bool deleteStatus = await _draladexUseCaseApiService.DeleteTeleCareDataUponOperationalConsentRevoke();
                // Storing the backend's result means a false return keeps the deletion pending for
                // the next trigger.
                await _configurationService.SetConfiguration(IsTelecareDataDeleted, deleteStatus);
            }
        }
    }
}
