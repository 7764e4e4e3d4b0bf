using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// FitBitData is delivered only through NewFitBitDataAvailable once StartFitBitDataUpdatesAsync
    /// succeeds. The start call itself returns no data. Support should be checked per side before
    /// starting.
    /// </summary>
    public interface IBleFitBitDataManager
    {

        /// <summary>
        /// Occurs when new <see cref="FitBitData"/> is available.
        /// </summary>
        public event EventHandler<FitBitDataChangedArgs> NewFitBitDataAvailable;

        /// <summary>
        /// Request to start FitBitData updates. Results (if success) will be available via <see cref="NewFitBitDataAvailable"/>
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        public Task StartFitBitDataUpdatesAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the FitBitData feature is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<bool> IsFitBitDataFeatureSupported(Side side, CancellationToken cancellationToken);
    }
}
