using System.Threading.Tasks;
using Component.Consent.Abstraction.Enum;
using Component.Contracts.Models;

namespace Component.Consent.Abstraction
{
    /// <summary>
    /// Tracks an event only when the consent its <see cref="DataTrackingContext"/> needs is given.
    /// </summary>
    public interface IFeatureTrackingService
    {
        Task TrackEvent(DataTrackingContext context, DataTrackingEvent dataTrackingEvent);
    }
}
