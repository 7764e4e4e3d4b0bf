using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using FapiProtocol.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Transfer of fitting data through the Fapi protocol, per side. Explicit start and stop, the
    /// active check and the support check are all Obsolete because the service now starts lazily.
    /// The synchronous contract read is Obsolete too. TransactionCounterChanged carries CrcArgs.
    /// </summary>
    public interface IBleFapiServiceManager
    {
        /// <summary>
        /// Occurs when transaction counter changes.
        /// </summary>
        public event EventHandler<CrcArgs> TransactionCounterChanged;

        /// <summary>
        /// Determines if the hearing systems support the Fapi service.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>True if supported else false.</returns>
        [Obsolete("Please use IBleProtocolsManager.SupportsFapiProtocol(Side side) instead.")]
        public bool SupportsFapiService(Side side);

        /// <summary>
        /// Determines if the hearing systems Fapi service is active.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>True if active else false.</returns>
        [Obsolete("There is no need anymore to check that. FapiService will be started implicitly if needed.")]
        public bool IsFapiServiceActive(Side side);

        /// <summary>
        /// This method is obsolete. Please use the async overload instead. Return the Fapi contracts of the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>Fapi contracts.</returns>
        [Obsolete("Please use the async overload GetFapiContractsAsync(Side side, CancellationToken cancellationToken) instead.")]
        public IEnumerable<FapiContract> GetFapiContracts(Side side);
        
        /// <summary>
        /// Retrieves the Fapi contracts of the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        ///  <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Fapi contracts.</returns>
        public ValueTask<IEnumerable<FapiContract>> GetFapiContractsAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Starts the hearing systems Fapi service.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if successful, else false.</returns>
        [Obsolete("There should be no need to explicitly start the FapiService anymore. It will be done in a lazy way as soon as needed.")]
        public Task<bool> StartFapiServiceAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Stops the hearing systems Fapi service.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if successful, else false.</returns>
        [Obsolete("There should be no need to explicitly stop the FapiService anymore.")]
        public Task<bool> StopFapiServiceAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Sends the Fapi data to the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="fapiRequest">Data which should be written.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if successful, else false.</returns>
        public Task<bool> WriteFapiDataAsync(Side side, FapiRequest fapiRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the transaction counter of the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Counter value.</returns>
        public Task<int> GetTransactionCounterAsync(Side side, CancellationToken cancellationToken);
    }
}
