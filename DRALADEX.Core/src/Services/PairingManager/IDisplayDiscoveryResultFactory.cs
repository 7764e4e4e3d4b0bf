using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Factory operation for creating instance of <see cref="DisplayDiscoveryResult"/>.
    /// </summary>
    public interface IDisplayDiscoveryResultFactory
    {
        /// <summary>
        /// Creates the discovery result.
        /// </summary>
        /// <returns>The discovery result.</returns>
        /// <param name="discoveryResult">Discovery result.</param>
        DisplayDiscoveryResult CreateDiscoveryResult(IDiscoveryResult discoveryResult);
    }
}
