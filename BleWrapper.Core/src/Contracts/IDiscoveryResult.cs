using System.Linq;

namespace BleWrapper.Core.Contracts
{
    /// <summary>
    /// The state of one discovery result, gathering one or both sides of a hearing system.
    /// </summary>
    public interface IDiscoveryResult
    {
        /// <summary>
        /// True, if the left hearing aid has given in the discovery.
        /// </summary>
        bool HasLeft { get; }

        /// <summary>
        /// True, if the right hearing aid has given in the discovery.
        /// </summary>
        bool HasRight { get; }

        /// <summary>
        /// Gets/sets the hearing system inside this result.
        /// </summary>
        IBleHearingSystem HearingSystem { get; set; }

        /// <summary>
        /// Just an internal identifier used for distinguish between results. Not guaranteed to be unique.
        /// </summary>
        int Id { get; }

        /// <summary>
        /// True if both sides have been discovered.
        /// </summary>
        bool IsComplete { get; }

        /// <summary>
        /// True if no devices have been picked up yet.
        /// </summary>
        bool IsEmpty { get; }

        /// <summary>
        /// A general (non-verified) name of the hearing system(s), read from advertising data.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Free-text description of the result.
        /// </summary>
        string Description { get; }
    }
}
