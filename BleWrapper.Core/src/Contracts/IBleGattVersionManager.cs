using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Per-side GATT Version, with a change event.
    /// </summary>
    public interface IBleGattVersionManager
    {
        /// <summary>
        /// Occurs when the GATT <see cref="Version"/> changed.
        /// </summary>
        public event EventHandler<VersionArgs> GattVersionChanged;

        /// <summary>
        /// Retrieves the current <see cref="Version"/> of the GATT (Generic Attribute Profile).
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<Version> GetGattVersionAsync(Side side, CancellationToken cancellationToken);
    }
}
