using System;
using System.Threading;
using System.Threading.Tasks;

namespace FapiProtocol.Core.Contracts
{
    /// <summary>
    /// Exchanges FAPI request and response data with the device.
    /// </summary>
    public interface IFapiMessenger
    {
        /// <summary>
        /// Occurs when the device unexpectedly disconnected.
        /// </summary>
        event EventHandler<bool> DeviceDisconnected;

        /// <summary>
        /// Gets a value indicating whether the device is connected.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Gets the maximum length of the package.
        /// </summary>
        int MaximumPackageLength { get; }

        /// <summary>
        /// Asynchronously registers the specified handler for receiving data from the device.
        /// </summary>
        /// <param name="responseHandler">A <see cref="EventHandler{TEventArgs}" /> in which to register the response handler.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken" /> to cancel operation.</param>
        /// <returns>An asynchronous action.</returns>
        Task<bool> StartUpdatesAsync(EventHandler<byte[]> responseHandler, CancellationToken cancellationToken);

        /// <summary>
        /// Asynchronously unregisters the response handler from receiving data from the device.
        /// </summary>
        /// <param name="responseHandler">A <see cref="EventHandler{TEventArgs}" /> in which is register the response handler.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken" /> to cancel operation.</param>
        /// <returns>An asynchronous action.</returns>
        Task<bool> StopUpdatesAsync(EventHandler<byte[]> responseHandler, CancellationToken cancellationToken);

        /// <summary>
        /// Asynchronously sends the request to the device.
        /// </summary>
        /// <param name="request">The buffer containing the request data.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken" /> to cancel operation.</param>
        /// <returns>An asynchronous action.</returns>
        Task<bool> SendRequestAsync(byte[] request, CancellationToken cancellationToken);
    }
}
