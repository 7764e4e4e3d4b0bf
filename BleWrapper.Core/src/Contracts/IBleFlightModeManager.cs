using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;

namespace BleWrapper.Core.Contracts
{
    /// <summary>
    /// Obsolete in favour of RfManager. The enable call acts on all connected hearing aids, and
    /// both calls report an ExecutionResult instead of a bool.
    /// </summary>
    public interface IBleFlightModeManager
    {
        /// <summary>
        /// Enables flight mode to all connected hearing aids.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a new <see cref="ExecutionResult"/>.</returns>
        public Task<ExecutionResult> EnableFlightModeAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Disables flight mode.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a new <see cref="ExecutionResult"/>.</returns>
        public Task<ExecutionResult> DisableFlightModeAsync(CancellationToken cancellationToken);
    }
}
