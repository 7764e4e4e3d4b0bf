using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Persistency.Abstractions.Models;

namespace WSA.Foundation.Persistency.Abstractions
{
    /// <summary>
    /// Stores the parameters read from the hearing aids, so they need not be read again while the
    /// hearing-aid data keeps its checksum.
    /// </summary>
    public interface IHearingInstrumentParameterChecker
    {
        /// <summary>
        /// Stores the parameter; false when it could not be stored.
        /// </summary>
        Task<bool> SetValueAsync<T>(HearingInstrumentParameterKey<T> key, HearingInstrumentParameter<T> parameter, CancellationToken cancellationToken = default);

        Task<HearingInstrumentParameterAvailability<T>> GetValueAvailabilityAsync<T>(HearingInstrumentParameterKey<T> key, CancellationToken cancellationToken = default);

        Task<bool> DeleteValueAsync<T>(HearingInstrumentParameterKey<T> key, CancellationToken cancellationToken = default);
    }
}
