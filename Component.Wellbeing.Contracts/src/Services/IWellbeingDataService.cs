using System;
using System.Threading.Tasks;
using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.Contracts.Services
{
    /// <summary>
    /// Consumers subscribe to NewDataReceived for pushed data and call RefreshData to request it on
    /// demand.
    /// </summary>
    public interface IWellbeingDataService
    {
        /// <summary>
        /// The event that is emitted when new <see cref="WellbeingData"/> is available.
        /// </summary>
        event EventHandler<NewDataReceivedEventArgs> NewDataReceived;

        /// <summary>
        /// Directly retrieves the data from the device.
        /// </summary>
        /// <returns> A task that can be awaited until the data is refreshed.</returns>
        Task RefreshData();
    }
}
