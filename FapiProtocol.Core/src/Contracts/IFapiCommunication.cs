using System.Threading;
using System.Threading.Tasks;
using FapiProtocol.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiProtocol.Core.Contracts
{
    /// <summary>
    /// Defines the FAPI communication.
    /// </summary>
    public interface IFapiCommunication
    {
        /// <summary>
        /// Raises when Transaction Count received from DUT.
        /// </summary>
        event System.EventHandler<TransactionCounterChangedArgs> TransactionCounterChanged;

        /// <summary>
        /// Gets a value indicating whether this <see cref="IFapiCommunication" /> connection is active.
        /// </summary>
        bool ConnectionActive { get; }

        /// <summary>
        /// Gets a sequence of Fapi Service which are advertised by device.
        /// </summary>
        System.Collections.Generic.IEnumerable<FapiContract> DiscoveredFapiContracts { get; }

        /// <summary>
        /// Asynchronously closes the FAPI connection.
        /// </summary>
        /// <param name="cancellationToken">A <see cref="T:System.Threading.CancellationToken" />.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task" />.</returns>
        Task<bool> CloseConnectionAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Asynchronously opens the FAPI connection.
        /// </summary>
        /// <param name="cancellationToken">A <see cref="T:System.Threading.CancellationToken" />.</param>
        /// <returns>An asynchronous action.</returns>
        Task<bool> OpenConnectionAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Asynchronously sends the FAPI request.
        /// </summary>
        /// <param name="fapiRequest">The a FAPI request to send.</param>
        /// <param name="cancellationToken">A <see cref="T:System.Threading.CancellationToken" />.</param>
        /// <returns>An asynchronous action.</returns>
        Task<bool> SendRequestAsync(FapiRequest fapiRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Asynchronously gets the current Transaction Counter from DUT.
        /// </summary>
        /// <param name="cancellationToken">A <see cref="T:System.Threading.CancellationToken" />.</param>
        /// <returns>An asynchronous action.</returns>
        Task<int> GetTransactionCounterAsync(CancellationToken cancellationToken);
    }
}
