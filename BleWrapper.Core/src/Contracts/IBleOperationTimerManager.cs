using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Per-side OperationTimer that can only be read, with a change event.
    /// </summary>
    public interface IBleOperationTimerManager
    {
        /// <summary>
        /// Occurs when the <see cref="OperationTimer"/> changed.
        /// </summary>
        public event EventHandler<OperationTimerChangedArgs> OperationTimerChanged;

        /// <summary>
        /// Retrieves the current <see cref="OperationTimer"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<OperationTimer> GetOperationTimerAsync(Side side, CancellationToken cancellationToken);

    }
}
