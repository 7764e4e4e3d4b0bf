using System.Threading.Tasks;

namespace Component.DeviceInteraction.Services
{
    /// <summary>
    /// service that fetches FIT packets from the hearing aid
    /// </summary>
    /// <remarks>
    /// This service works per hearing aid. That means, if this service is used for two hearing aids,
    /// it needs to be separately initialized due to the HiCommandQueue.
    /// </remarks>
    public interface IFitbitDataService
    {
        /// <summary>
        /// initializes the service, so it begins to fetch FIT packets
        /// </summary>
        /// <param name="queueingInterval">the minimum time between fetch requests</param>
        /// <param name="packetLimit">the maximum number of FIT packets that should be fetched on a request</param>
        /// <returns>the container task of the service</returns>
        Task Initialize(int queueingInterval = 60000, int packetLimit = 96);
    }
}
