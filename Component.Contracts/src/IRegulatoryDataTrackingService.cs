using System.Collections.Generic;
using System.Threading.Tasks;

namespace Component.Contracts
{
    /// <summary>
    /// Keeps the events that regulatory (EUDAMED) reporting asks for.
    /// </summary>
    public interface IRegulatoryDataTrackingService
    {
        Task TrackRegulatoryData(string eventType, IDictionary<string, string> eventDetails);
    }
}
