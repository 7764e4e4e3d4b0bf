using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Configuration access per side. The change event and the forced-read overload are Obsolete,
    /// so callers are steered to read on demand. GetConfiguration is synchronous and reads no
    /// device, unlike ReadConfigurationAsync.
    /// </summary>
    public interface IBleConfigurationManager
    {
        /// <summary>
        /// Occurs when the <see cref="Configuration"/> changed.
        /// </summary>
        [Obsolete("Client should not get notified when there is a new configuration as the client should request information on demand from system manager.")]
        public event EventHandler<ConfigurationArgs> ConfigurationChanged;

        /// <summary>
        /// Reads the <see cref="Configuration"/> of the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="force">Determines if the configuration should be read out in any case.</param>
        /// <returns>The read <see cref="Configuration"/>.</returns>
        [Obsolete("Client should not read configuration on their own. The need if a configuration needs to be read out not, must be handled by foundations.")]
        public Task<Configuration> ReadConfigurationAsync(Side side, CancellationToken cancellationToken, bool force);

        /// <summary>
        /// Reads the <see cref="Configuration"/> of the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>The read <see cref="Configuration"/>.</returns>
        public Task<Configuration> ReadConfigurationAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the current <see cref="Configuration"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>Returns a <see cref="Configuration"/>.</returns>
        public Configuration GetConfiguration(Side side);
    }
}
