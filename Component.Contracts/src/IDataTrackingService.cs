using System.Threading.Tasks;
using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Sends usage events to the analytics backend.
    /// </summary>
    public interface IDataTrackingService
    {
        Task TrackEvent(DataTrackingEvent dataTrackingEvent);
    }
}
