using System;
using System.Collections;
using System.Threading.Tasks;

namespace Component.HaDataProvider.Services
{
    /// <summary>
    /// Shares the hearing aids' wearing time with the apps that take it, and passes on their
    /// requests for a fresh value.
    /// </summary>
    public interface IWearingTimeDataExchangeService
    {
        /// <summary>
        /// Raised when a fresh wearing time should be read and shared.
        /// </summary>
        event EventHandler WearingTimePushRequested;

        /// <summary>
        /// Shares the wearing time records, keyed by side.
        /// </summary>
        Task ShareWearingTimeDataAsync(IDictionary wearingTimeData);
    }
}
