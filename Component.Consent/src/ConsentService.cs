/*
 * Stores each feature's operational and data-collection answers as separate configuration entries
 * keyed by feature key, and both read NotAccepted until something is stored. Questions go through
 * AskUser, which shows a two-button alert and maps the tapped label back to Accepted or Declined.
 * Every stored answer also adds the feature to a comma-joined list in configuration.
 * ResetAllConsentStatus walks that list to set both kinds back to NotAccepted. UpdateConsent is
 * the only writer of the operational entry and the only place that raises ConsentStatusChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Configurations;
using Component.Consent.Constant;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Consent
{
    /// <summary>
    /// Keeps the user's consent answers in the app configuration, one entry per feature and kind,
    /// and asks the user through an alert.
    /// </summary>
    public class ConsentService : IConsentService
    {
        /// <summary>
        /// The two service names keep the kinds apart, so one feature key gives two independent
        /// stored entries.
        /// </summary>
        private const string OperationalServiceName = "Consent";
        private const string DataCollectionServiceName = "DataCollectionConsent";
        private const string AcceptKey = "Consent_Accept";
        private const string DeclineKey = "Consent_Decline";
        /// <summary>
        /// Title resource is the feature key plus this suffix, e.g. "GeneralConsent" asks with
        /// "GeneralConsent_Consent_Title".
        /// </summary>
        private const string TitleKeySuffix = "_Consent_Title";
        private const string DataCollectionTitleKeySuffix = "_DataCollectionConsent_Title";

        /// <summary>
        /// The features that have an answer, so that a reset reaches all of them.
        /// </summary>
        private static readonly ConfigurationKey<string> AnsweredFeatures = new ConfigurationKey<string>(OperationalServiceName, "AnsweredFeatures", string.Empty);

        private readonly IConfigurationService _configurationService;
        private readonly IAlertService _alertService;
        private readonly ILocalizationService _localizationService;

        public ConsentService(IConfigurationService configurationService, IAlertService alertService, ILocalizationService localizationService)
        {
            _configurationService = configurationService;
            _alertService = alertService;
            _localizationService = localizationService;
        }

        public event EventHandler<ConsentStatusChangedEventArgs> ConsentStatusChanged;

        public Task<ConsentStatus> GetConsentStatus(string featureKey)
        {
            // The key's NotAccepted default means a feature that was never answered reads as
            // NotAccepted.
            return _configurationService.GetConfiguration(OperationalKey(featureKey));
        }

        public Task<ConsentStatus> GetDataCollectionConsentStatus(string featureKey)
        {
            return _configurationService.GetConfiguration(DataCollectionKey(featureKey));
        }

        public async Task UpdateConsent(string featureKey, ConsentStatus consentStatus)
        {
            // The old status is read before the write so the event can report it. The feature is
            // remembered even when its status did not change.
            var oldConsentStatus = await GetConsentStatus(featureKey);
            await _configurationService.SetConfiguration(OperationalKey(featureKey), consentStatus);
            await RememberFeature(featureKey);

            // Writing the same status again still stores it but raises no event.
            if (oldConsentStatus != consentStatus)
            {
                ConsentStatusChanged?.Invoke(this, new ConsentStatusChangedEventArgs(featureKey, oldConsentStatus, consentStatus));
            }
        }

        public async Task<ConsentStatus> ForceRequestConsentFromUser(string featureKey)
        {
            // Asks every time, whatever is stored. An alert left without an answer stores nothing,
            // so the previous status stays.
            var answer = await AskUser(featureKey + TitleKeySuffix);
            if (answer != ConsentStatus.NotAccepted)
            {
                await UpdateConsent(featureKey, answer);
            }

            return answer;
        }

        public async Task RequestDataCollectionConsentFromUser(string featureKey)
        {
            // Any stored answer, Accepted or Declined, skips the alert; only NotAccepted leads to
            // asking.
            if (await GetDataCollectionConsentStatus(featureKey) != ConsentStatus.NotAccepted)
            {
                return;
            }

            var answer = await AskUser(featureKey + DataCollectionTitleKeySuffix);
            // For the general consent the asked flag is set right after the alert, whatever the
            // answer, even when there was none.
            if (featureKey == GeneralConsentConfiguration.FEATURE_KEY)
            {
                await _configurationService.SetConfiguration(ConfigurationKeys.GeneralDataConsentRequested, true);
            }

            if (answer != ConsentStatus.NotAccepted)
            {
                await _configurationService.SetConfiguration(DataCollectionKey(featureKey), answer);
                await RememberFeature(featureKey);
            }
        }

        /// <summary>
        /// Takes the same path as the request, so the alert shows only while no data-collection
        /// answer is stored.
        /// </summary>
        public Task ShowDataCollectionConsentNotification(string featureKey)
        {
            return RequestDataCollectionConsentFromUser(featureKey);
        }

        public async Task ResetAllConsentStatus()
        {
            // Only features recorded by RememberFeature are reset. The data-collection entry is
            // written directly, but the operational one goes through UpdateConsent, so
            // ConsentStatusChanged fires for each feature that was not already NotAccepted.
            var features = await GetAnsweredFeatures();
            foreach (var featureKey in features)
            {
                await _configurationService.SetConfiguration(DataCollectionKey(featureKey), ConsentStatus.NotAccepted);
                await UpdateConsent(featureKey, ConsentStatus.NotAccepted);
            }

            // Cleared last, so the next answer starts a fresh list.
            await _configurationService.SetConfiguration(AnsweredFeatures, string.Empty);
        }

        /// <summary>
        /// NotAccepted when the alert was left without an answer.
        /// </summary>
        private async Task<ConsentStatus> AskUser(string titleKey)
        {
            var accept = _localizationService.GetLocalizedString(AcceptKey);
            var decline = _localizationService.GetLocalizedString(DeclineKey);
            // RunContinuationsAsynchronously keeps the code after await answer.Task from running
            // inside the alert callback.
            var answer = new TaskCompletionSource<ConsentStatus>(TaskCreationOptions.RunContinuationsAsynchronously);

            await _alertService.ShowActionAlert(new[] { accept, decline }, selected =>
            {
                // Compared by localized label text; any other selected value maps to NotAccepted.
                // TrySetResult keeps only the first result if the callback runs again.
                answer.TrySetResult(selected == accept ? ConsentStatus.Accepted
                    : selected == decline ? ConsentStatus.Declined
                    : ConsentStatus.NotAccepted);
            }, _localizationService.GetLocalizedString(titleKey));

            return await answer.Task;
        }

        private async Task RememberFeature(string featureKey)
        {
            var features = await GetAnsweredFeatures();
            // Checked so a key is listed once. Keys are joined with commas, e.g. A and B stored as
            // "A,B", so a feature key must not itself contain a comma.
            if (!features.Contains(featureKey))
            {
                features.Add(featureKey);
                await _configurationService.SetConfiguration(AnsweredFeatures, string.Join(",", features));
            }
        }

        private async Task<List<string>> GetAnsweredFeatures()
        {
            var stored = await _configurationService.GetConfiguration(AnsweredFeatures);
            // Null or empty stored text gives an empty list, and RemoveEmptyEntries drops blanks
            // such as the middle of "A,,B".
            return (stored ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private static ConfigurationKey<ConsentStatus> OperationalKey(string featureKey) =>
            new ConfigurationKey<ConsentStatus>(OperationalServiceName, featureKey, ConsentStatus.NotAccepted);

        private static ConfigurationKey<ConsentStatus> DataCollectionKey(string featureKey) =>
            new ConfigurationKey<ConsentStatus>(DataCollectionServiceName, featureKey, ConsentStatus.NotAccepted);
    }
}
