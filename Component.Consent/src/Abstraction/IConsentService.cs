using System;
using System.Threading.Tasks;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;

namespace Component.Consent.Abstraction
{
    /// <summary>
    /// The user's consents per feature: the operational consent and the data-collection consent.
    /// </summary>
    public interface IConsentService : IOperationalConsentService
    {
        /// <summary>
        /// Raised when the operational consent of a feature changes.
        /// </summary>
        event EventHandler<ConsentStatusChangedEventArgs> ConsentStatusChanged;

        Task UpdateConsent(string featureKey, ConsentStatus consentStatus);

        Task<ConsentStatus> GetDataCollectionConsentStatus(string featureKey);

        /// <summary>
        /// Asks the user for the operational consent, also when it was answered before.
        /// </summary>
        Task<ConsentStatus> ForceRequestConsentFromUser(string featureKey);

        /// <summary>
        /// Asks the user for the data-collection consent unless it was answered already.
        /// </summary>
        Task RequestDataCollectionConsentFromUser(string featureKey);

        /// <summary>
        /// Tells the user that <paramref name="featureKey"/> collects data unless the user answered the data-collection consent already.
        /// </summary>
        Task ShowDataCollectionConsentNotification(string featureKey);

        /// <summary>
        /// Forgets every answer, e.g. for a new patient.
        /// </summary>
        Task ResetAllConsentStatus();
    }
}
