using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Per-side model number as a string, with a change event.
    /// </summary>
    public interface IBleModelNumberManager
    {
        /// <summary>
        /// Occurs when the model number changed.
        /// </summary>
        public event EventHandler<ModelNumberChangedArgs> ModelNumberChanged;

        /// <summary>
        /// Retrieves the current model number of the <see cref="Side"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="string"/>.</returns>
        public ValueTask<string> GetModelNumberAsync(Side side, CancellationToken cancellationToken);
    }
}
