/*
 * Each event first goes through MayTrack, which picks the check by context and reads consent or
 * country state fresh from the injected services on every call. Only when that check passes is the
 * event forwarded to the data tracking service; this class keeps no state of its own.
 */
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Configurations;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Consent.Services
{
    /// <summary>
    /// Hands an event to the tracking backend only when its data may be collected: always-events
    /// at once, anonymous ones where the fitting country allows it, all others after the user
    /// accepted the general data-collection consent.
    /// </summary>
    public class FeatureTrackingService : IFeatureTrackingService
    {
        private readonly IConsentService _consentService;
        private readonly IFittingCountryService _fittingCountryService;
        private readonly IDataTrackingService _dataTrackingService;

        public FeatureTrackingService(IConsentService consentService, IFittingCountryService fittingCountryService, IDataTrackingService dataTrackingService)
        {
            _consentService = consentService;
            _fittingCountryService = fittingCountryService;
            _dataTrackingService = dataTrackingService;
        }

        public async Task TrackEvent(DataTrackingContext context, DataTrackingEvent dataTrackingEvent)
        {
            // When the check fails, the event is dropped silently, with no error, queue or retry.
            if (await MayTrack(context))
            {
                await _dataTrackingService.TrackEvent(dataTrackingEvent);
            }
        }

        private async Task<bool> MayTrack(DataTrackingContext context)
        {
            switch (context)
            {
                case DataTrackingContext.Always:
                    return true;
                case DataTrackingContext.Anonymous:
                    // The fitting country is looked up again for each event, so a country stored
                    // later applies from the next event on.
                    return await _fittingCountryService.IsAnonymousDataCollectionAllowed(await _fittingCountryService.GetFittingCountry());
                default:
                    // Every remaining context, PHD and WearingTime included, depends on the one
                    // general consent rather than a per-feature one; Provided and Active equal
                    // Accepted and pass, NotAccepted and Declined block.
                    return await _consentService.GetDataCollectionConsentStatus(GeneralConsentConfiguration.FEATURE_KEY) == ConsentStatus.Accepted;
            }
        }
    }
}
