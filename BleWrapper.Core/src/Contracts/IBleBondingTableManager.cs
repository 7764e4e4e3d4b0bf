using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;


namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Read-only view of the accessories bonded to a side. The hearing system marks this manager
    /// Obsolete in favour of StreamingManager.
    /// </summary>
    public interface IBleBondingTableManager
    {
        /// <summary>
        /// Occurs when the <see cref="BondedAccessories"/> change.
        /// </summary>
        public event EventHandler<BondedAccessoriesChangeArgs> BondedAccessoriesChanged;

        /// <summary>
        /// Retrieves the current <see cref="BondedAccessories"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<BondedAccessories> GetBondedAccessoriesAsync(Side side, CancellationToken cancellationToken);
    }
}
