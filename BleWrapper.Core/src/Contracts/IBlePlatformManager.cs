using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Per-side Platform, which is only read and has no change event.
    /// </summary>
    public interface IBlePlatformManager
    {
        /// <summary>
        /// Returns the platform of the hearing system.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns the <see cref="Platform"/>.</returns>
        public ValueTask<Platform> GetPlatformAsync(Side side, CancellationToken cancellationToken = default);
    }
}
