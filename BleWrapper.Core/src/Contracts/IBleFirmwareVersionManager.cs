using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Per-side firmware Version, with a change event.
    /// </summary>
    public interface IBleFirmwareVersionManager
    {
        /// <summary>
        /// Occurs when the <see cref="Version"/> changed.
        /// </summary>
        public event EventHandler<VersionArgs> FirmwareVersionChanged;

        /// <summary>
        /// Retrieves the current <see cref="Version"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<Version> GetFirmwareVersionAsync(Side side, CancellationToken cancellationToken = default);
    }
}
